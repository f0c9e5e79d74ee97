/*
 * Persists one record linked to a parent section VIII SDP object. It holds an installation name,
 * text fields for a receiving party (Przejmujacy_*) and for that party's place
 * (Przejmujacy_MPD_*), MasaPrzekazana, and four Wytworzone Procent/Masa decimal pairs. Each
 * property reads a private backing field and writes through XPO's SetPropertyValue, so the session
 * tracks every change and saves it on commit. The row is tied to its parent only through the
 * MiejsceDzialalnosci association. The class computes and cross-checks nothing, so every value is
 * stored exactly as set.
 */
using Allemex.Dodatki.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// With optimistic locking, XPO keeps a lock column and refuses to save the row if another
    /// session changed it after it was loaded, so two editors cannot silently overwrite each other.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka : XPLiteObject, IdsObiekt
    {
        /// <summary>
        /// Backing fields are written only through SetPropertyValue in the setters below; assigning
        /// one directly would skip change tracking, and the object would not be saved as modified.
        /// </summary>
        private int fId;
        private string fUUID;
        private BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fMiejsceDzialalnosci;
        private string fNazwaInstalacji;
        private string fPrzejmujacy_Nazwa;
        private string fPrzejmujacy_UUID;
        private string fPrzejmujacy_NumerRejestrowy;
        private string fPrzejmujacy_NIP;
        private string fPrzejmujacy_Adres;
        private string fPrzejmujacy_MPD_UUID;
        private string fPrzejmujacy_MPD_Nazwa;
        private string fPrzejmujacy_MPD_Adres;
        private string fPrzejmujacy_MPD_NumerRejestrowy;
        /// <summary>
        /// Decimal fields start at zero on a new object, so a mass or percentage that was never set
        /// is stored as 0.
        /// </summary>
        private decimal fMasaPrzekazana;
        private decimal fWytworzone_Recykling_Procent;
        private decimal fWytworzone_Recykling_Masa;
        private decimal fWytworzone_OdzyskEnergii_Procent;
        private decimal fWytworzone_OdzyskEnergii_Masa;
        private decimal fWytworzone_Odzysk_Procent;
        private decimal fWytworzone_Odzysk_Masa;
        private decimal fWytworzone_Unieszkodliwianie_Procent;
        private decimal fWytworzone_Unieszkodliwianie_Masa;
        
        /// <summary>
        /// This constructor creates or loads the object inside a given session, which is the
        /// session that later commits it.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka(Session session) : base(session)
        {
        }
        
        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session instead of one
        /// the caller picks.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka() : base()
        {
        }
        
        /// <summary>
        /// XPO calls this only for a newly created object, not for one loaded from the database.
        /// Defaults for new rows would go here, but at present it only runs the base logic.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) makes the database generate Id on the first save, so a new object reports 0
        /// until its session commits.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Size sets the database column to 40 characters; the setter does not check the length
        /// itself.
        /// </summary>
        [Size(40)]
        [DisplayName(nameof(UUID))]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// The association name must match the attribute on the parent's side exactly, or XPO
        /// cannot pair the two ends. Setting this property is what attaches the row to its parent.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka")]
        [DisplayName(nameof(MiejsceDzialalnosci))]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        [Size(255)]
        [DisplayName(nameof(NazwaInstalacji))]
        public string NazwaInstalacji
        {
            get { return fNazwaInstalacji; }
            set { SetPropertyValue<string>(nameof(NazwaInstalacji), ref fNazwaInstalacji, value); }
        }

        /// <summary>
        /// The column lengths differ by field: 512 for names and addresses, 255 for the
        /// installation and MPD names, 100 for registry numbers, 50 for NIP and 40 for UUIDs.
        /// </summary>
        [Size(512)]
        [DisplayName(nameof(Przejmujacy_Nazwa))]
        public string Przejmujacy_Nazwa
        {
            get { return fPrzejmujacy_Nazwa; }
            set { SetPropertyValue<string>(nameof(Przejmujacy_Nazwa), ref fPrzejmujacy_Nazwa, value); }
        }

        [Size(40)]
        [DisplayName(nameof(Przejmujacy_UUID))]
        public string Przejmujacy_UUID
        {
            get { return fPrzejmujacy_UUID; }
            set { SetPropertyValue<string>(nameof(Przejmujacy_UUID), ref fPrzejmujacy_UUID, value); }
        }

        [Size(100)]
        [DisplayName(nameof(Przejmujacy_NumerRejestrowy))]
        public string Przejmujacy_NumerRejestrowy
        {
            get { return fPrzejmujacy_NumerRejestrowy; }
            set { SetPropertyValue<string>(nameof(Przejmujacy_NumerRejestrowy), ref fPrzejmujacy_NumerRejestrowy, value); }
        }

        [Size(50)]
        [DisplayName(nameof(Przejmujacy_NIP))]
        public string Przejmujacy_NIP
        {
            get { return fPrzejmujacy_NIP; }
            set { SetPropertyValue<string>(nameof(Przejmujacy_NIP), ref fPrzejmujacy_NIP, value); }
        }

        [Size(512)]
        [DisplayName(nameof(Przejmujacy_Adres))]
        public string Przejmujacy_Adres
        {
            get { return fPrzejmujacy_Adres; }
            set { SetPropertyValue<string>(nameof(Przejmujacy_Adres), ref fPrzejmujacy_Adres, value); }
        }

        [Size(40)]
        [DisplayName(nameof(Przejmujacy_MPD_UUID))]
        public string Przejmujacy_MPD_UUID
        {
            get { return fPrzejmujacy_MPD_UUID; }
            set { SetPropertyValue<string>(nameof(Przejmujacy_MPD_UUID), ref fPrzejmujacy_MPD_UUID, value); }
        }

        [Size(255)]
        [DisplayName(nameof(Przejmujacy_MPD_Nazwa))]
        public string Przejmujacy_MPD_Nazwa
        {
            get { return fPrzejmujacy_MPD_Nazwa; }
            set { SetPropertyValue<string>(nameof(Przejmujacy_MPD_Nazwa), ref fPrzejmujacy_MPD_Nazwa, value); }
        }

        [Size(512)]
        [DisplayName(nameof(Przejmujacy_MPD_Adres))]
        public string Przejmujacy_MPD_Adres
        {
            get { return fPrzejmujacy_MPD_Adres; }
            set { SetPropertyValue<string>(nameof(Przejmujacy_MPD_Adres), ref fPrzejmujacy_MPD_Adres, value); }
        }

        [Size(100)]
        [DisplayName(nameof(Przejmujacy_MPD_NumerRejestrowy))]
        public string Przejmujacy_MPD_NumerRejestrowy
        {
            get { return fPrzejmujacy_MPD_NumerRejestrowy; }
            set { SetPropertyValue<string>(nameof(Przejmujacy_MPD_NumerRejestrowy), ref fPrzejmujacy_MPD_NumerRejestrowy, value); }
        }

        /// <summary>
        /// No Wytworzone_*_Masa is derived from MasaPrzekazana and its Procent. For example,
        /// MasaPrzekazana 10 with Wytworzone_Recykling_Procent 30 leaves Wytworzone_Recykling_Masa
        /// at 0 unless the caller sets it to 3.
        /// </summary>
        [DisplayName(nameof(MasaPrzekazana))]
        public decimal MasaPrzekazana
        {
            get { return fMasaPrzekazana; }
            set { SetPropertyValue<decimal>(nameof(MasaPrzekazana), ref fMasaPrzekazana, value); }
        }

        /// <summary>
        /// Percentages are plain decimals with no range check, so a value above 100, or four
        /// percentages that add up to more than 100, are stored as given.
        /// </summary>
        [DisplayName(nameof(Wytworzone_Recykling_Procent))]
        public decimal Wytworzone_Recykling_Procent
        {
            get { return fWytworzone_Recykling_Procent; }
            set { SetPropertyValue<decimal>(nameof(Wytworzone_Recykling_Procent), ref fWytworzone_Recykling_Procent, value); }
        }

        [DisplayName(nameof(Wytworzone_Recykling_Masa))]
        public decimal Wytworzone_Recykling_Masa
        {
            get { return fWytworzone_Recykling_Masa; }
            set { SetPropertyValue<decimal>(nameof(Wytworzone_Recykling_Masa), ref fWytworzone_Recykling_Masa, value); }
        }

        [DisplayName(nameof(Wytworzone_OdzyskEnergii_Procent))]
        public decimal Wytworzone_OdzyskEnergii_Procent
        {
            get { return fWytworzone_OdzyskEnergii_Procent; }
            set { SetPropertyValue<decimal>(nameof(Wytworzone_OdzyskEnergii_Procent), ref fWytworzone_OdzyskEnergii_Procent, value); }
        }

        [DisplayName(nameof(Wytworzone_OdzyskEnergii_Masa))]
        public decimal Wytworzone_OdzyskEnergii_Masa
        {
            get { return fWytworzone_OdzyskEnergii_Masa; }
            set { SetPropertyValue<decimal>(nameof(Wytworzone_OdzyskEnergii_Masa), ref fWytworzone_OdzyskEnergii_Masa, value); }
        }

        [DisplayName(nameof(Wytworzone_Odzysk_Procent))]
        public decimal Wytworzone_Odzysk_Procent
        {
            get { return fWytworzone_Odzysk_Procent; }
            set { SetPropertyValue<decimal>(nameof(Wytworzone_Odzysk_Procent), ref fWytworzone_Odzysk_Procent, value); }
        }

        [DisplayName(nameof(Wytworzone_Odzysk_Masa))]
        public decimal Wytworzone_Odzysk_Masa
        {
            get { return fWytworzone_Odzysk_Masa; }
            set { SetPropertyValue<decimal>(nameof(Wytworzone_Odzysk_Masa), ref fWytworzone_Odzysk_Masa, value); }
        }

        [DisplayName(nameof(Wytworzone_Unieszkodliwianie_Procent))]
        public decimal Wytworzone_Unieszkodliwianie_Procent
        {
            get { return fWytworzone_Unieszkodliwianie_Procent; }
            set { SetPropertyValue<decimal>(nameof(Wytworzone_Unieszkodliwianie_Procent), ref fWytworzone_Unieszkodliwianie_Procent, value); }
        }

        [DisplayName(nameof(Wytworzone_Unieszkodliwianie_Masa))]
        public decimal Wytworzone_Unieszkodliwianie_Masa
        {
            get { return fWytworzone_Unieszkodliwianie_Masa; }
            set { SetPropertyValue<decimal>(nameof(Wytworzone_Unieszkodliwianie_Masa), ref fWytworzone_Unieszkodliwianie_Masa, value); }
        }
    }
}
