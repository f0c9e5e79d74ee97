/*
 * Persists one installation entry for a waste report as a DevExpress XPO object that is stored in
 * its own table and edited through property setters. Each setter goes through SetPropertyValue, so
 * the owning Session sees the change and saves it on commit. The entry hangs off a parent report
 * through a named association, and it owns two child collections that XPO loads lazily and deletes
 * together with it. The fields are an installation reference, coordinates, installation and
 * processing kind flags, and permitted or design quantities. Nothing in the class checks or
 * derives any value; it only stores what callers set.
 */
using DevExpress.Xpo;
using System.ComponentModel;
using Allemex.Dodatki.Model;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// XPLiteObject has no optimistic locking of its own, so this attribute turns it on. A save
    /// from a session holding a stale copy of the row is then rejected instead of silently
    /// overwriting another user's change.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_III : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// Backing field for the key; it stays 0 on a new object until XPO assigns a value on the
        /// first save.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        string fUUID;
        /// <summary>
        /// Size(40) limits the column length; a longer string can fail at the database when the
        /// object is saved.
        /// </summary>
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        #region BDO Schema Fields
        BDO_Sprawozdanie_Odpady fSprawozdanie;
        /// <summary>
        /// The association name must be exactly the same string as the one on the matching
        /// collection in the parent report, because XPO pairs the two ends by this name. Assigning
        /// a report here also updates that collection.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_III")]
        [DisplayName("Sprawozdanie")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }

        /// <summary>
        /// There is no Association attribute, so this is a plain one-way reference stored as a
        /// foreign key column. Deleting this entry leaves the referenced installation untouched.
        /// </summary>
        BDO_Sprawozdanie_Odpady_MPD_Instalacja fInstalacja;
        [DisplayName("Instalacja")]
        public BDO_Sprawozdanie_Odpady_MPD_Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD_Instalacja>(nameof(Instalacja), ref fInstalacja, value); }
        }

        /// <summary>
        /// Coordinates are kept as free text up to 255 characters, not as numbers. No parsing or
        /// range check happens here, so any consumer that needs numeric values must convert them
        /// itself.
        /// </summary>
        string fWspolrzedne_X;
        [DisplayName("Współrzędna geograficzna X [m]"), Size(255)]
        public string Wspolrzedne_X
        {
            get { return fWspolrzedne_X; }
            set { SetPropertyValue<string>(nameof(Wspolrzedne_X), ref fWspolrzedne_X, value); }
        }

        string fWspolrzedne_Y;
        [DisplayName("Współrzędna geograficzna Y [m]"), Size(255)]
        public string Wspolrzedne_Y
        {
            get { return fWspolrzedne_Y; }
            set { SetPropertyValue<string>(nameof(Wspolrzedne_Y), ref fWspolrzedne_Y, value); }
        }

        /// <summary>
        /// A plain flag; like the other booleans it defaults to false for a new object.
        /// </summary>
        bool fInstalacjaKomunalna;
        [DisplayName("Instalacja komunalna")]
        public bool InstalacjaKomunalna
        {
            get { return fInstalacjaKomunalna; }
            set { SetPropertyValue<bool>(nameof(InstalacjaKomunalna), ref fInstalacjaKomunalna, value); }
        }

        #region Rodzaj instalacji

        /// <summary>
        /// The installation-kind flags below are independent booleans, and nothing here makes them
        /// mutually exclusive, so any combination, including none, can be stored.
        /// </summary>
        bool fRodzajInstalacji_Kompostowanie;
        [DisplayName("RodzajInstalacji_Kompostowanie")]
        public bool RodzajInstalacji_Kompostowanie
        {
            get { return fRodzajInstalacji_Kompostowanie; }
            set { SetPropertyValue<bool>(nameof(RodzajInstalacji_Kompostowanie), ref fRodzajInstalacji_Kompostowanie, value); }
        }

        bool fRodzajInstalacji_FermentacjaOdpadow;
        [DisplayName("RodzajInstalacji_FermentacjaOdpadow")]
        public bool RodzajInstalacji_FermentacjaOdpadow
        {
            get { return fRodzajInstalacji_FermentacjaOdpadow; }
            set { SetPropertyValue<bool>(nameof(RodzajInstalacji_FermentacjaOdpadow), ref fRodzajInstalacji_FermentacjaOdpadow, value); }
        }

        bool fRodzajInstalacji_MBP;
        [DisplayName("RodzajInstalacji_MBP")]
        public bool RodzajInstalacji_MBP
        {
            get { return fRodzajInstalacji_MBP; }
            set { SetPropertyValue<bool>(nameof(RodzajInstalacji_MBP), ref fRodzajInstalacji_MBP, value); }
        }

        bool fRodzajInstalacji_MPO;
        [DisplayName("RodzajInstalacji_MPO")]
        public bool RodzajInstalacji_MPO
        {
            get { return fRodzajInstalacji_MPO; }
            set { SetPropertyValue<bool>(nameof(RodzajInstalacji_MPO), ref fRodzajInstalacji_MPO, value); }
        }

        bool fRodzajInstalacji_SDP;
        [DisplayName("RodzajInstalacji_SDP")]
        public bool RodzajInstalacji_SDP
        {
            get { return fRodzajInstalacji_SDP; }
            set { SetPropertyValue<bool>(nameof(RodzajInstalacji_SDP), ref fRodzajInstalacji_SDP, value); }
        }

        bool fRodzajInstalacji_PrzetwarzanieSprzetu;
        [DisplayName("RodzajInstalacji_PrzetwarzanieSprzetu")]
        public bool RodzajInstalacji_PrzetwarzanieSprzetu
        {
            get { return fRodzajInstalacji_PrzetwarzanieSprzetu; }
            set { SetPropertyValue<bool>(nameof(RodzajInstalacji_PrzetwarzanieSprzetu), ref fRodzajInstalacji_PrzetwarzanieSprzetu, value); }
        }

        bool fRodzajInstalacji_PrzetwarzanieBaterii;
        [DisplayName("RodzajInstalacji_PrzetwarzanieBaterii")]
        public bool RodzajInstalacji_PrzetwarzanieBaterii
        {
            get { return fRodzajInstalacji_PrzetwarzanieBaterii; }
            set { SetPropertyValue<bool>(nameof(RodzajInstalacji_PrzetwarzanieBaterii), ref fRodzajInstalacji_PrzetwarzanieBaterii, value); }
        }

        bool fRodzajInstalacji_Inna;
        [DisplayName("RodzajInstalacji_Inna")]
        public bool RodzajInstalacji_Inna
        {
            get { return fRodzajInstalacji_Inna; }
            set { SetPropertyValue<bool>(nameof(RodzajInstalacji_Inna), ref fRodzajInstalacji_Inna, value); }
        }

        /// <summary>
        /// Free-text description meant to go with RodzajInstalacji_Inna. The class does not clear
        /// it when that flag is false or require it when the flag is true.
        /// </summary>
        string fRodzajInstalacji_Inna_Opis;
        [DisplayName("RodzajInstalacji_Inna_Opis"), Size(255)]
        public string RodzajInstalacji_Inna_Opis
        {
            get { return fRodzajInstalacji_Inna_Opis; }
            set { SetPropertyValue<string>(nameof(RodzajInstalacji_Inna_Opis), ref fRodzajInstalacji_Inna_Opis, value); }
        }
        #endregion

        #region RodzajPrzetwarzania

        /// <summary>
        /// Processing-type flags follow the same pattern: independent booleans, with
        /// TypPrzetwarzania_Inne_Opis as the unenforced text companion of TypPrzetwarzania_Inne.
        /// </summary>
        bool fTypPrzetwarzania_Biologiczne;
        [DisplayName("TypPrzetwarzania_Biologiczne")]
        public bool TypPrzetwarzania_Biologiczne
        {
            get { return fTypPrzetwarzania_Biologiczne; }
            set { SetPropertyValue<bool>(nameof(TypPrzetwarzania_Biologiczne), ref fTypPrzetwarzania_Biologiczne, value); }
        }

        bool fTypPrzetwarzania_FizykoChemiczne;
        [DisplayName("TypPrzetwarzania_FizykoChemiczne")]
        public bool TypPrzetwarzania_FizykoChemiczne
        {
            get { return fTypPrzetwarzania_FizykoChemiczne; }
            set { SetPropertyValue<bool>(nameof(TypPrzetwarzania_FizykoChemiczne), ref fTypPrzetwarzania_FizykoChemiczne, value); }
        }

        bool fTypPrzetwarzania_Mechaniczne;
        [DisplayName("TypPrzetwarzania_Mechaniczne")]
        public bool TypPrzetwarzania_Mechaniczne
        {
            get { return fTypPrzetwarzania_Mechaniczne; }
            set { SetPropertyValue<bool>(nameof(TypPrzetwarzania_Mechaniczne), ref fTypPrzetwarzania_Mechaniczne, value); }
        }

        bool fTypPrzetwarzania_Chemiczne;
        [DisplayName("TypPrzetwarzania_Chemiczne")]
        public bool TypPrzetwarzania_Chemiczne
        {
            get { return fTypPrzetwarzania_Chemiczne; }
            set { SetPropertyValue<bool>(nameof(TypPrzetwarzania_Chemiczne), ref fTypPrzetwarzania_Chemiczne, value); }
        }

        bool fTypPrzetwarzania_Inne;
        [DisplayName("TypPrzetwarzania_Inne")]
        public bool TypPrzetwarzania_Inne
        {
            get { return fTypPrzetwarzania_Inne; }
            set { SetPropertyValue<bool>(nameof(TypPrzetwarzania_Inne), ref fTypPrzetwarzania_Inne, value); }
        }

        string fTypPrzetwarzania_Inne_Opis;
        [DisplayName("TypPrzetwarzania_Inne_Opis"), Size(255)]
        public string TypPrzetwarzania_Inne_Opis
        {
            get { return fTypPrzetwarzania_Inne_Opis; }
            set { SetPropertyValue<string>(nameof(TypPrzetwarzania_Inne_Opis), ref fTypPrzetwarzania_Inne_Opis, value); }
        }
        #endregion

        /// <summary>
        /// The decimal quantities default to 0, so an unfilled value cannot be told apart from an
        /// explicit zero. No Size or precision attribute is given, so the column type comes from
        /// XPO's defaults for decimal.
        /// </summary>
        decimal fDecyzja_IloscDopuszczona;
        [DisplayName("Decyzja_IloscDopuszczona")]
        public decimal Decyzja_IloscDopuszczona
        {
            get { return fDecyzja_IloscDopuszczona; }
            set { SetPropertyValue<decimal>(nameof(Decyzja_IloscDopuszczona), ref fDecyzja_IloscDopuszczona, value); }
        }

        /// <summary>
        /// The mechanical and biological parts are stored separately from the total. The class does
        /// not check that they add up; with a total of 100, parts of 60 and 30 are accepted as they
        /// are.
        /// </summary>
        decimal fDecyzja_IloscDopuszczona_CzescMechaniczna;
        [DisplayName("Decyzja_IloscDopuszczona_CzescMechaniczna")]
        public decimal Decyzja_IloscDopuszczona_CzescMechaniczna
        {
            get { return fDecyzja_IloscDopuszczona_CzescMechaniczna; }
            set { SetPropertyValue<decimal>(nameof(Decyzja_IloscDopuszczona_CzescMechaniczna), ref fDecyzja_IloscDopuszczona_CzescMechaniczna, value); }
        }

        decimal fDecyzja_IloscDopuszczona_CzescBiologiczna;
        [DisplayName("Decyzja_IloscDopuszczona_CzescBiologiczna")]
        public decimal Decyzja_IloscDopuszczona_CzescBiologiczna
        {
            get { return fDecyzja_IloscDopuszczona_CzescBiologiczna; }
            set { SetPropertyValue<decimal>(nameof(Decyzja_IloscDopuszczona_CzescBiologiczna), ref fDecyzja_IloscDopuszczona_CzescBiologiczna, value); }
        }

        /// <summary>
        /// The design capacity and its two parts follow the same unchecked total-plus-parts layout
        /// as the permitted quantity above.
        /// </summary>
        decimal fDecyzja_MocProjektowana;
        [DisplayName("Decyzja_MocProjektowana")]
        public decimal Decyzja_MocProjektowana
        {
            get { return fDecyzja_MocProjektowana; }
            set { SetPropertyValue<decimal>(nameof(Decyzja_MocProjektowana), ref fDecyzja_MocProjektowana, value); }
        }

        decimal fDecyzja_MocProjektowana_CzescMechaniczna;
        [DisplayName("Decyzja_MocProjektowana_CzescMechaniczna")]
        public decimal Decyzja_MocProjektowana_CzescMechaniczna
        {
            get { return fDecyzja_MocProjektowana_CzescMechaniczna; }
            set { SetPropertyValue<decimal>(nameof(Decyzja_MocProjektowana_CzescMechaniczna), ref fDecyzja_MocProjektowana_CzescMechaniczna, value); }
        }

        decimal fDecyzja_MocProjektowana_CzescBiologiczna;
        [DisplayName("Decyzja_MocProjektowana_CzescBiologiczna")]
        public decimal Decyzja_MocProjektowana_CzescBiologiczna
        {
            get { return fDecyzja_MocProjektowana_CzescBiologiczna; }
            set { SetPropertyValue<decimal>(nameof(Decyzja_MocProjektowana_CzescBiologiczna), ref fDecyzja_MocProjektowana_CzescBiologiczna, value); }
        }

        decimal fDecyzja_IloscSiarczanowChlorkow;
        [DisplayName("Decyzja_IloscSiarczanowChlorkow")]
        public decimal Decyzja_IloscSiarczanowChlorkow
        {
            get { return fDecyzja_IloscSiarczanowChlorkow; }
            set { SetPropertyValue<decimal>(nameof(Decyzja_IloscSiarczanowChlorkow), ref fDecyzja_IloscSiarczanowChlorkow, value); }
        }

        /// <summary>
        /// Aggregated makes the child rows part of this object. They are deleted when this entry is
        /// deleted and saved together with it.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_III-BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane> Przetworzone
        {
            // GetCollection builds the collection on first access and loads the children from the
            // session by association name. Items added to it get their back-reference set to this
            // entry.
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane>(nameof(Przetworzone)); }
        }

        /// <summary>
        /// A second aggregated child list with the same lifetime rules as Przetworzone, kept under
        /// its own association name.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_III-BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone> Wytworzone { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone>(nameof(Wytworzone)); } }

        #endregion
        /// <summary>
        /// This is the normal constructor. The object belongs to the given session, and only that
        /// session's CommitChanges persists it.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_III(Session session) : base(session) { }
        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session instead of one
        /// passed in by the caller.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_III() : base() { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not ones loaded from the
        /// database. Default values for new entries would go here after the base call.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
