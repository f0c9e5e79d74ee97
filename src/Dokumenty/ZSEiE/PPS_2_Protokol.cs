/*
 * Defines a DevExpress XPO persistent protocol record that belongs to a PPS_2 document and owns
 * lists of equipment, waste and packaging rows. New instances get their creation, issue and
 * modification dates from the database server time and receive the default numbering series in
 * AfterConstruction. Every scalar and reference property writes through SetPropertyValue, so XPO
 * tracks the change and saves it with the session. The three child collections are aggregated, so
 * their rows are saved and deleted together with the protocol.
 */
using System;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Dodatki;

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>
    /// With optimistic locking on, XPO keeps a lock field on the row. Committing a protocol that
    /// another session has changed since it was loaded fails with a locking exception instead of
    /// overwriting that change.
    /// </summary>
    [OptimisticLocking(true)]
    public class PPS_2_Protokol : XPLiteObject
    {
        private int fId;
        private DateTime fDataUtworzenia;
        private Allemex.Odpady.ZSEiE.PPS_2_Protokol_SeriaNumeracji fSeria;
        private PPS_2_Protokol fNadrzedny;
        private PPS_2 fDokument;
        private RodzajTransportu fRodzajTransportu;
        private bool fKonkursBateryjny;
        private bool fKonkursTelefony;
        private string fRodzajTransportu_Opis;
        private string fNumer;
        private string fNumerDokumentu;
        private DateTime fDataWystawienia;
        private string fNumerRejestracyjny;
        private xKontrahent fSpedytor;
        private xKontrahent fKontrahent;
        private xKontrahent fKontrahent_Adres;
        private xKontrahent fTransportujacy;
        private string fKwitWagowy_Numer;
        private decimal fKwitWagowy_Masa;
        private string fNumerZlecenia;
        private decimal fMasa_Razem;
        private string fWystawiajacy;
        private string fZmodyfikowal;
        private DateTime fDataModyfikacji;
        private bool fZatwierdzony;
        private string fUwagi;

        public PPS_2_Protokol()
        {
        }
        
        /// <summary>
        /// XPO calls this constructor both when it loads a row and when code creates a new object.
        /// It runs AfterConstruction only for new objects, so loaded rows keep their stored dates
        /// and series.
        /// </summary>
        public PPS_2_Protokol(Session session) : base(session)
        {
        }
        
        /// <summary>
        /// DataUtworzenia, DataWystawienia and DataModyfikacji start at the database's current time,
        /// and the series is the default one.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // The chained assignment makes a single server call, so all three dates start with
            // exactly the same value. That value comes from the database, not the local clock, so
            // clients with different clocks stamp consistently.
            DataUtworzenia = DataWystawienia = DataModyfikacji = DB.DB.ServerDateTime(Session);
            // The series is fetched through this object's own Session, because XPO rejects a
            // reference to an object that belongs to a different session.
            Seria = Allemex.Odpady.ZSEiE.PPS_2_Protokol_SeriaNumeracji.PobierzDomyslna(Session);
        }
        
        public static void SprawdzWydruki()
        {
        }
        
        /// <summary>
        /// The database generates the identity key, so a new protocol reads 0 here until its
        /// session commits.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get => fId;
            // SetPropertyValue compares the old and new values and only marks the object modified
            // and raises a change notification when they differ.
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }


        [DisplayName("Data utworzenia")]
        public DateTime DataUtworzenia
        {
            get => fDataUtworzenia;
            set => SetPropertyValue(nameof(DataUtworzenia), ref fDataUtworzenia, value);
        }

        public Allemex.Odpady.ZSEiE.PPS_2_Protokol_SeriaNumeracji Seria
        {
            get => fSeria;
            set => SetPropertyValue(nameof(Seria), ref fSeria, value);
        }

        /// <summary>
        /// This self-reference has no Association, so it is a one-way link: a parent protocol has
        /// no collection listing its children.
        /// </summary>
        public PPS_2_Protokol Nadrzedny
        {
            get => fNadrzedny;
            set => SetPropertyValue(nameof(Nadrzedny), ref fNadrzedny, value);
        }


        /// <summary>
        /// The association name must match the one on the PPS_2 side, where XPO keeps the paired
        /// collection in sync when this reference changes.
        /// </summary>
        [Association("PPS_2-PPS_2_Protokol")]
        public PPS_2 Dokument
        {
            get => fDokument;
            set => SetPropertyValue(nameof(Dokument), ref fDokument, value);
        }

        public RodzajTransportu RodzajTransportu
        {
            get => fRodzajTransportu;
            set => SetPropertyValue(nameof(RodzajTransportu), ref fRodzajTransportu, value);
        }


        [DisplayName("Konkurs bateryjny")]
        public bool KonkursBateryjny
        {
            get => fKonkursBateryjny;
            set => SetPropertyValue(nameof(KonkursBateryjny), ref fKonkursBateryjny, value);
        }

        [DisplayName("Konkurs telefony")]
        public bool KonkursTelefony
        {
            get => fKonkursTelefony;
            set => SetPropertyValue(nameof(KonkursTelefony), ref fKonkursTelefony, value);
        }

        /// <summary>
        /// Size(255) sets the database column length, so longer text does not fit in the column.
        /// </summary>
        [Size(255)]
        public string RodzajTransportu_Opis
        {
            get => fRodzajTransportu_Opis;
            set => SetPropertyValue(nameof(RodzajTransportu_Opis), ref fRodzajTransportu_Opis, value);
        }

        [Size(255)]
        public string Numer
        {
            get => fNumer;
            set => SetPropertyValue(nameof(Numer), ref fNumer, value);
        }


        [Size(255)]
        public string NumerDokumentu
        {
            get => fNumerDokumentu;
            set => SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value);
        }

        public DateTime DataWystawienia
        {
            get => fDataWystawienia;
            set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value);
        }

        [Size(255)]
        public string NumerRejestracyjny
        {
            get => fNumerRejestracyjny;
            set => SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value);
        }

        /// <summary>
        /// The four xKontrahent references (Spedytor, Kontrahent, Kontrahent_Adres and
        /// Transportujacy) have no Association. Each is a plain foreign key and may point to the
        /// same contractor as the others.
        /// </summary>
        public xKontrahent Spedytor
        {
            get => fSpedytor;
            set => SetPropertyValue(nameof(Spedytor), ref fSpedytor, value);
        }

        public xKontrahent Kontrahent
        {
            get => fKontrahent;
            set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value);
        }

        public xKontrahent Kontrahent_Adres
        {
            get => fKontrahent_Adres;
            set => SetPropertyValue(nameof(Kontrahent_Adres), ref fKontrahent_Adres, value);
        }

        public xKontrahent Transportujacy
        {
            get => fTransportujacy;
            set => SetPropertyValue(nameof(Transportujacy), ref fTransportujacy, value);
        }

        [Size(255)]
        public string KwitWagowy_Numer
        {
            get => fKwitWagowy_Numer;
            set => SetPropertyValue(nameof(KwitWagowy_Numer), ref fKwitWagowy_Numer, value);
        }

        /// <summary>
        /// The weighbridge-ticket mass and Masa_Razem are stored exactly as assigned. Nothing in
        /// this class derives either one from the Sprzet or Odpady rows.
        /// </summary>
        public decimal KwitWagowy_Masa
        {
            get => fKwitWagowy_Masa;
            set => SetPropertyValue(nameof(KwitWagowy_Masa), ref fKwitWagowy_Masa, value);
        }

        [Size(255)]
        public string NumerZlecenia
        {
            get => fNumerZlecenia;
            set => SetPropertyValue(nameof(NumerZlecenia), ref fNumerZlecenia, value);
        }

        public decimal Masa_Razem
        {
            get => fMasa_Razem;
            set => SetPropertyValue(nameof(Masa_Razem), ref fMasa_Razem, value);
        }

        [Size(255)]
        public string Wystawiajacy
        {
            get => fWystawiajacy;
            set => SetPropertyValue(nameof(Wystawiajacy), ref fWystawiajacy, value);
        }

        [Size(255)]
        public string Zmodyfikowal
        {
            get => fZmodyfikowal;
            set => SetPropertyValue(nameof(Zmodyfikowal), ref fZmodyfikowal, value);
        }

        public DateTime DataModyfikacji
        {
            get => fDataModyfikacji;
            set => SetPropertyValue(nameof(DataModyfikacji), ref fDataModyfikacji, value);
        }

        /// <summary>
        /// This approval flag is only stored. The class itself does not block edits to an approved
        /// protocol.
        /// </summary>
        public bool Zatwierdzony
        {
            get => fZatwierdzony;
            set => SetPropertyValue(nameof(Zatwierdzony), ref fZatwierdzony, value);
        }

        /// <summary>
        /// SizeAttribute.Unlimited maps to an unlimited-length text column. The other strings are
        /// capped at 255 characters.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Uwagi
        {
            get => fUwagi;
            set => SetPropertyValue(nameof(Uwagi), ref fUwagi, value);
        }


        /// <summary>
        /// Because of Aggregated, these rows are treated as part of the protocol: they are saved
        /// with it, and deleting the protocol deletes them too.
        /// </summary>
        [Aggregated]
        [Association("PPS_2_Protokol-PPS_2_Protokol_Sprzet")]
        public XPCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Sprzet> Sprzet
        {
            // GetCollection loads the related rows on first access and returns the same collection
            // on later calls for this object.
            get => GetCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Sprzet>(nameof(Sprzet));
        }


        [Aggregated]
        [Association("PPS_2_Protokol-PPS_2_Protokol_Odpad")]
        public XPCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Odpad> Odpady
        {
            get => GetCollection<Allemex.Odpady.ZSEiE.PPS_2_Protokol_Odpad>(nameof(Odpady));
        }


        /// <summary>
        /// The attribute order does not matter here. This collection behaves like Sprzet and
        /// Odpady: its rows are owned by the protocol and removed with it.
        /// </summary>
        [Association("PPS_2_Protokol-PPS_2_Protokol_Opakowanie")]
        [Aggregated]
        public XPCollection<PPS_2_Protokol_Opakowanie> Opakowania
        {
            get => GetCollection<PPS_2_Protokol_Opakowanie>(nameof(Opakowania));
        }
    }
}
