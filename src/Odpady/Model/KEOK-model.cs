/*
 * Defines four XPO persistent classes. Each holds one kind of entry that belongs to a parent KEOK
 * document, and each maps to its own table. Every class has a database-generated integer key, a
 * UUID string, a DateTime, a decimal mass in megagrams and the name of the person who drew it up.
 * Each class links to KEOK through a named one-to-many association. Every setter goes through
 * SetPropertyValue, so the object's Session sees the change, marks the object modified and writes
 * it on commit. Create entries with the Session-taking constructor so they share a unit of work
 * with the KEOK they point to.
 */
using System;
using DevExpress.Xpo;
using Allemex.Kontrahenci;

namespace Allemex.Odpady.Model
{
    [OptimisticLocking(true)]
    public partial class KEOK_Odebrane : XPLiteObject, Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true), DevExpress.Xpo.DisplayName("Id")]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        KEOK fDokument;
        /// <summary>
        /// This is the single-reference end of the KEOK-KEOK_Odebrane association. XPO pairs it
        /// with the KEOK member that carries the same association name, so a rename on only one
        /// side breaks the link. Setting this property also updates that collection, and the
        /// assigned KEOK must belong to the same Session.
        /// </summary>
        [Association("KEOK-KEOK_Odebrane"), DevExpress.Xpo.DisplayName("Dokument")]
        public KEOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<KEOK>("Dokument", ref fDokument, value); }
        }


        string fUUID;
        /// <summary>
        /// Size(40) caps the column at 40 characters, so a hyphenated Guid string of 36 characters
        /// fits. Nothing in this class fills the value, so it stays null until code assigns it.
        /// </summary>
        [Size(40), DevExpress.Xpo.DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// The property is a non-nullable DateTime, so an unassigned value is stored as
        /// DateTime.MinValue rather than as a database null.
        /// </summary>
        DateTime fDataPrzejecia;
        [DevExpress.Xpo.DisplayName("Data przejęcia")]
        public DateTime DataPrzejecia
        {
            get { return fDataPrzejecia; }
            set { SetPropertyValue<DateTime>("DataPrzejecia", ref fDataPrzejecia, value); }
        }

        string fNumerKPOK;
        [Size(255), DevExpress.Xpo.DisplayName("NumerKPOK")]
        public string NumerKPOK
        {
            get { return fNumerKPOK; }
            set { SetPropertyValue<string>("NumerKPOK", ref fNumerKPOK, value); }
        }

        /// <summary>
        /// Decimal holds the mass exactly. For example, 0.125 Mg is stored and compared without the
        /// binary rounding a double would introduce.
        /// </summary>
        decimal fMasaOdebrana;
        [DevExpress.Xpo.DisplayName("Masa odebrana [Mg]")]
        public decimal MasaOdebrana
        {
            get { return fMasaOdebrana; }
            set { SetPropertyValue<decimal>("MasaOdebrana", ref fMasaOdebrana, value); }
        }

        string fInformacjeDodatkowe;
        /// <summary>
        /// Size(512) here, while the field with the same name on KEOK_Przekazanie and
        /// KEOK_Przyjecie allows 2048 characters. Copying text between these classes can therefore
        /// exceed this column.
        /// </summary>
        [Size(512), DevExpress.Xpo.DisplayName("InformacjeDodatkowe")]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        }

        string fOsobaSporzadzajaca;
        [Size(255), DevExpress.Xpo.DisplayName("OsobaSporzadzajaca")]
        public string OsobaSporzadzajaca
        {
            get { return fOsobaSporzadzajaca; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca", ref fOsobaSporzadzajaca, value); }
        }


        /// <summary>
        /// Use this constructor in normal code: the object joins the caller's Session or
        /// UnitOfWork, which tracks it and saves it when that unit commits.
        /// </summary>
        public KEOK_Odebrane(Session session) : base(session) { }
        /// <summary>
        /// This constructor binds the object to Session.DefaultSession. XPO refuses references
        /// between objects held by different sessions, so an entry built this way cannot be
        /// attached to a KEOK loaded through another session.
        /// </summary>
        public KEOK_Odebrane() : base(Session.DefaultSession) { }
        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for objects loaded
        /// from the database. Defaults for new entries therefore belong after the base call here,
        /// not in the constructors.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }

    [OptimisticLocking(true)]
    public partial class KEOK_Przekazanie : XPLiteObject, Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true), DevExpress.Xpo.DisplayName("Id")]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }


        string fUUID;
        [Size(40), DevExpress.Xpo.DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }


        KEOK fDokument;
        /// <summary>
        /// This is the many side of the KEOK-KEOK_Przekazanie association. The association name
        /// differs from those of the other three classes, so each kind of entry reaches KEOK
        /// through its own collection.
        /// </summary>
        [Association("KEOK-KEOK_Przekazanie"), DevExpress.Xpo.DisplayName("Dokument")]
        public KEOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<KEOK>("Dokument", ref fDokument, value); }
        }

        string fNumerKPOK;
        [Size(255), DevExpress.Xpo.DisplayName("Numer KPOK")]
        public string NumerKPOK
        {
            get { return fNumerKPOK; }
            set { SetPropertyValue<string>("NumerKPOK", ref fNumerKPOK, value); }
        }

        string fNumerKPO;
        [Size(255), DevExpress.Xpo.DisplayName("NumerKPO")]
        public string NumerKPO
        {
            get { return fNumerKPO; }
            set { SetPropertyValue<string>("NumerKPO", ref fNumerKPO, value); }
        }

        string fKPO_UUID;
        /// <summary>
        /// Unlike UUID, which is capped at 40 characters, these two reference identifiers allow
        /// 255. They are plain strings, so XPO enforces no link to any other record.
        /// </summary>
        [Size(255), DevExpress.Xpo.DisplayName("KPO_UUID")]
        public string KPO_UUID
        {
            get { return fKPO_UUID; }
            set { SetPropertyValue<string>("KPO_UUID", ref fKPO_UUID, value); }
        }

        string fKPOK_UUID;
        [Size(255), DevExpress.Xpo.DisplayName("KPOK_UUID")]
        public string KPOK_UUID
        {
            get { return fKPOK_UUID; }
            set { SetPropertyValue<string>("KPOK_UUID", ref fKPOK_UUID, value); }
        }

        /// <summary>
        /// An unassigned DateTime is saved as DateTime.MinValue, and that value is
        /// indistinguishable from a real date unless callers check for it.
        /// </summary>
        DateTime fDataPrzekazania;
        [DevExpress.Xpo.DisplayName("Data przekazania")]
        public DateTime DataPrzekazania
        {
            get { return fDataPrzekazania; }
            set { SetPropertyValue<DateTime>("DataPrzekazania", ref fDataPrzekazania, value); }
        }

        xKontrahent fKontrahent;
        /// <summary>
        /// There is no Association attribute here, so XPO stores only a foreign key to xKontrahent
        /// and keeps no collection back to these entries. The referenced xKontrahent must still
        /// come from the same Session.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Kontrahent")]
        public xKontrahent Kontrahent
        {
            get { return fKontrahent; }
            set { SetPropertyValue<xKontrahent>("Kontrahent", ref fKontrahent, value); }
        }

        /// <summary>
        /// The mass is a decimal in megagrams, kept exact in the same way as the masses in the
        /// other three classes.
        /// </summary>
        decimal fMasaPrzekazana;
        [DevExpress.Xpo.DisplayName("Masa przekazana [Mg]")]
        public decimal MasaPrzekazana
        {
            get { return fMasaPrzekazana; }
            set { SetPropertyValue<decimal>("MasaPrzekazana", ref fMasaPrzekazana, value); }
        }

        string fInformacjeDodatkowe;
        /// <summary>
        /// Size(2048) allows four times the 512 characters of the same field on KEOK_Odebrane.
        /// </summary>
        [Size(2048), DevExpress.Xpo.DisplayName("Informacje dodatkowe")]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        }


        string fOsobaSporzadzajaca;
        [Size(255), DevExpress.Xpo.DisplayName("Osoba sporządzająca")]
        public string OsobaSporzadzajaca
        {
            get { return fOsobaSporzadzajaca; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca", ref fOsobaSporzadzajaca, value); }
        }

        bool fPrzekazanieZaGranice;
        /// <summary>
        /// This flag and KrajPrzekazania are separate columns, and nothing in this class sets one
        /// from the other.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Przekazanie za granicę")]
        public bool PrzekazanieZaGranice
        {
            get { return fPrzekazanieZaGranice; }
            set { SetPropertyValue<bool>("PrzekazanieZaGranice", ref fPrzekazanieZaGranice, value); }
        }

        string fKrajPrzekazania;
        [Size(255), DevExpress.Xpo.DisplayName("Kraj przekazania")]
        public string KrajPrzekazania
        {
            get { return fKrajPrzekazania; }
            set { SetPropertyValue<string>("KrajPrzekazania", ref fKrajPrzekazania, value); }
        }


        public KEOK_Przekazanie(Session session) : base(session) { }
        public KEOK_Przekazanie() : base(Session.DefaultSession) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }

    [OptimisticLocking(true)]
    public partial class KEOK_Przetwarzanie : XPLiteObject, Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true), DevExpress.Xpo.DisplayName("Id")]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        KEOK fDokument;
        /// <summary>
        /// This is the many side of the KEOK-KEOK_Przetwarzanie association, paired by name with
        /// the collection on KEOK.
        /// </summary>
        [Association("KEOK-KEOK_Przetwarzanie"), DevExpress.Xpo.DisplayName("Dokument")]
        public KEOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<KEOK>("Dokument", ref fDokument, value); }
        }


        string fUUID;
        [Size(40), DevExpress.Xpo.DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        DateTime fDataUtworzenia;
        [DevExpress.Xpo.DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            // The expression-bodied getter behaves the same as the block getters elsewhere; only
            // the setter goes through change tracking.
            get => fDataUtworzenia;
            set { SetPropertyValue<DateTime>("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        /// <summary>
        /// DataUtworzenia and DataPrzetworzenia are independent columns. Nothing in this class
        /// fills either one or checks their order.
        /// </summary>
        DateTime fDataPrzetworzenia;
        [DevExpress.Xpo.DisplayName("Data przetworzenia")]
        public DateTime DataPrzetworzenia
        {
            get { return fDataPrzetworzenia; }
            set { SetPropertyValue<DateTime>("DataPrzetworzenia", ref fDataPrzetworzenia, value); }
        }

        decimal fMasaPrzetworzona;
        [DevExpress.Xpo.DisplayName("Masa przetworzona [Mg]")]
        public decimal MasaPrzetworzona
        {
            get { return fMasaPrzetworzona; }
            set { SetPropertyValue<decimal>("MasaPrzetworzona", ref fMasaPrzetworzona, value); }
        }

        string fProces;
        /// <summary>
        /// Size(10) caps this column at 10 characters, the narrowest text field in these four
        /// classes. Longer values will not fit the column.
        /// </summary>
        [Size(10), DevExpress.Xpo.DisplayName("Proces")]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue<string>("Proces", ref fProces, value); }
        }

        Dodatki.MetodaPrzetwarzania fSposobGospodarowania;
        /// <summary>
        /// This property is persisted as a value of type Dodatki.MetodaPrzetwarzania. Its column
        /// mapping follows from that type, not from any attribute here.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Sposob gospodarowania")]
        public Dodatki.MetodaPrzetwarzania SposobGospodarowania
        {
            get { return fSposobGospodarowania; }
            set { SetPropertyValue<Dodatki.MetodaPrzetwarzania>("SposobGospodarowania", ref fSposobGospodarowania, value); }
        }

        string fInstalacja;
        /// <summary>
        /// Size(1024) is used for the installation text. KEOK_Przyjecie keeps a similar name in
        /// NazwaInstalacji with only 255 characters.
        /// </summary>
        [Size(1024), DevExpress.Xpo.DisplayName("Instalacja")]
        public string Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue<string>("Instalacja", ref fInstalacja, value); }
        }

        string fOsobaSporzadzajaca;
        [Size(255), DevExpress.Xpo.DisplayName("Osoba sporządzajaca")]
        public string OsobaSporzadzajaca
        {
            get { return fOsobaSporzadzajaca; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca", ref fOsobaSporzadzajaca, value); }
        }


        public KEOK_Przetwarzanie(Session session) : base(session) { }
        public KEOK_Przetwarzanie() : base(Session.DefaultSession) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }


    [OptimisticLocking(true)]
    public partial class KEOK_Przyjecie : XPLiteObject, Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true), DevExpress.Xpo.DisplayName("Id")]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        KEOK fDokument;
        /// <summary>
        /// This is the many side of the KEOK-KEOK_Przyjecie association. Assigning it adds this
        /// entry to that KEOK collection in the same Session.
        /// </summary>
        [Association("KEOK-KEOK_Przyjecie"), DevExpress.Xpo.DisplayName("Dokument")]
        public KEOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<KEOK>("Dokument", ref fDokument, value); }
        }

        string fUUID;
        [Size(40), DevExpress.Xpo.DisplayName("UUID")]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        DateTime fDataPrzyjecia;
        [DevExpress.Xpo.DisplayName("Data przyjęcia")]
        public DateTime DataPrzyjecia
        {
            get { return fDataPrzyjecia; }
            set { SetPropertyValue<DateTime>("DataPrzyjecia", ref fDataPrzyjecia, value); }
        }

        bool fOdebraneKPOK;
        /// <summary>
        /// OdebraneKPOK and OdebraneKPO are separate flags, so both, one or neither may be true.
        /// The matching number fields below are not cleared or required by either flag.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Odebrane z użyciem KPOK")]
        public bool OdebraneKPOK
        {
            get { return fOdebraneKPOK; }
            set { SetPropertyValue<bool>("OdebraneKPOK", ref fOdebraneKPOK, value); }
        }

        bool fOdebraneKPO;
        [DevExpress.Xpo.DisplayName("OdebraneKPO")]
        public bool OdebraneKPO
        {
            get { return fOdebraneKPO; }
            set { SetPropertyValue<bool>("OdebraneKPO", ref fOdebraneKPO, value); }
        }

        string fNumerKPOK;
        [Size(255), DevExpress.Xpo.DisplayName("Numer KPOK")]
        public string NumerKPOK
        {
            get { return fNumerKPOK; }
            set { SetPropertyValue<string>("NumerKPOK", ref fNumerKPOK, value); }
        }

        string fNumerKPO;
        [Size(255), DevExpress.Xpo.DisplayName("NumerKPO")]
        public string NumerKPO
        {
            get { return fNumerKPO; }
            set { SetPropertyValue<string>("NumerKPO", ref fNumerKPO, value); }
        }

        decimal fMasaPrzyjeta;
        /// <summary>
        /// The accepted mass is a decimal in megagrams. Unset, it is 0 rather than null.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Masa przyjęta [Mg]")]
        public decimal MasaPrzyjeta
        {
            get { return fMasaPrzyjeta; }
            set { SetPropertyValue<decimal>("MasaPrzyjeta", ref fMasaPrzyjeta, value); }
        }

        string fNazwaInstalacji;
        [Size(255), DevExpress.Xpo.DisplayName("NazwaInstalacji")]
        public string NazwaInstalacji
        {
            get { return fNazwaInstalacji; }
            set { SetPropertyValue<string>("NazwaInstalacji", ref fNazwaInstalacji, value); }
        }

        string fOsobaSporzadzajaca;
        [Size(255), DevExpress.Xpo.DisplayName("Osoba sporządzająca")]
        public string OsobaSporzadzajaca
        {
            get { return fOsobaSporzadzajaca; }
            set { SetPropertyValue<string>("OsobaSporzadzajaca", ref fOsobaSporzadzajaca, value); }
        }

        string fInformacjeDodatkowe;
        [Size(2048), DevExpress.Xpo.DisplayName("Informacje dodatkowe")]
        public string InformacjeDodatkowe
        {
            get { return fInformacjeDodatkowe; }
            set { SetPropertyValue<string>("InformacjeDodatkowe", ref fInformacjeDodatkowe, value); }
        }

        public KEOK_Przyjecie(Session session) : base(session) { }
        public KEOK_Przyjecie() : base(Session.DefaultSession) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
