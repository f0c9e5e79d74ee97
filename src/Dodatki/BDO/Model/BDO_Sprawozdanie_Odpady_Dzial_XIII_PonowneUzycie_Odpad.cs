/*
 * Persists one waste line under a section XIII reuse place-of-business row. It holds the waste
 * code as an identifier, a code and a kind, an ex-code flag with a description, a flag and kind
 * for a change of hazardous status, three stream flags, wet and dry mass in Mg, a process code and
 * a loss-of-status flag. It attaches to its parent through MiejsceDzialalnosci, the far end of the
 * parent's aggregated Odpady collection, so it is deleted together with that parent. Values are
 * stored as set; the class has no validation and no derived fields.
 */
using Allemex.Dodatki.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Optimistic locking makes XPO refuse to save this line if another session changed it after it
    /// was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad : XPLiteObject, IdsObiekt
    {
        private int fId;
        private string fUUID;
        private BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD fMiejsceDzialalnosci;
        /// <summary>
        /// The waste code is held as three separate values (a numeric identifier, the code text and
        /// the kind text) rather than a reference to a code object, so nothing here keeps the three
        /// consistent.
        /// </summary>
        private int fKodOdpadu_Identyfikator;
        private string fKodOdpadu_Kod;
        private string fKodOdpadu_Rodzaj;
        /// <summary>
        /// Each of these flags has a matching text field: KodEx with KodEx_Opis, and
        /// ZmianaNaBezpieczny with ZmianaNaBezpieczny_RodzajOdpadu. The text is neither cleared nor
        /// required when its flag changes.
        /// </summary>
        private bool fKodEx;
        private string fKodEx_Opis;
        private bool fZmianaNaBezpieczny;
        private string fZmianaNaBezpieczny_RodzajOdpadu;
        /// <summary>
        /// The three stream flags are independent booleans, so no rule here stops several of them,
        /// or none, from being true at once.
        /// </summary>
        private bool fStrumien_Komunalne_Grupa20;
        private bool fStrumien_Komunalne_PozaGrupa20;
        private bool fStrumien_Pozostale;
        /// <summary>
        /// Both masses default to 0, and SuchaMasaOdpadow is never compared with MasaOdpadow, so a
        /// dry mass larger than the wet mass is accepted.
        /// </summary>
        private decimal fMasaOdpadow;
        private decimal fSuchaMasaOdpadow;
        private string fProces;
        private bool fUtrataStatusuOdpadu;
        
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad(Session session) : base(session)
        {
        }
        
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad() : base()
        {
        }
        
        /// <summary>
        /// This runs only for newly created lines, not for ones loaded from the database. It sets
        /// no defaults, so every field starts at its type's default value.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction(); 
        }

        /// <summary>
        /// The database generates Id on the first commit; until then it is 0.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Size(40)]
        [DisplayName(nameof(UUID))]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// Setting this to a parent adds the line to that parent's Odpady collection, and setting
        /// it to null removes it. The association name must match the one on Odpady exactly.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad")]
        [DisplayName(nameof(MiejsceDzialalnosci))]
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        /// <summary>
        /// This field defaults to 0 on a new object, which cannot be told apart from a real
        /// identifier of 0.
        /// </summary>
        [DisplayName(nameof(KodOdpadu_Identyfikator))]
        public int KodOdpadu_Identyfikator
        {
            get { return fKodOdpadu_Identyfikator; }
            set { SetPropertyValue<int>(nameof(KodOdpadu_Identyfikator), ref fKodOdpadu_Identyfikator, value); }
        }

        [Size(20)]
        [DisplayName(nameof(KodOdpadu_Kod))]
        public string KodOdpadu_Kod
        {
            get { return fKodOdpadu_Kod; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Kod), ref fKodOdpadu_Kod, value); }
        }

        [Size(512)]
        [DisplayName(nameof(KodOdpadu_Rodzaj))]
        public string KodOdpadu_Rodzaj
        {
            get { return fKodOdpadu_Rodzaj; }
            set { SetPropertyValue<string>(nameof(KodOdpadu_Rodzaj), ref fKodOdpadu_Rodzaj, value); }
        }

        [DisplayName(nameof(KodEx))]
        public bool KodEx
        {
            get { return fKodEx; }
            set { SetPropertyValue<bool>(nameof(KodEx), ref fKodEx, value); }
        }

        [Size(512)]
        [DisplayName(nameof(KodEx_Opis))]
        public string KodEx_Opis
        {
            get { return fKodEx_Opis; }
            set { SetPropertyValue<string>(nameof(KodEx_Opis), ref fKodEx_Opis, value); }
        }

        /// <summary>
        /// From here on, the captions are fixed Polish text rather than nameof, so renaming a
        /// property leaves its caption unchanged.
        /// </summary>
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne")]
        public bool ZmianaNaBezpieczny
        {
            get { return fZmianaNaBezpieczny; }
            set { SetPropertyValue<bool>(nameof(ZmianaNaBezpieczny), ref fZmianaNaBezpieczny, value); }
        }

        [Size(512)]
        [DisplayName("Zmiana statusu odpadów niebezpiecznych na odpady inne niż niebezpieczne (Rodzaj odpadu)")]
        public string ZmianaNaBezpieczny_RodzajOdpadu
        {
            get { return fZmianaNaBezpieczny_RodzajOdpadu; }
            set { SetPropertyValue<string>(nameof(ZmianaNaBezpieczny_RodzajOdpadu), ref fZmianaNaBezpieczny_RodzajOdpadu, value); }
        }

        [DisplayName("Komunalne (grupa 20)")]
        public bool Strumien_Komunalne_Grupa20
        {
            get { return fStrumien_Komunalne_Grupa20; }
            set { SetPropertyValue<bool>(nameof(Strumien_Komunalne_Grupa20), ref fStrumien_Komunalne_Grupa20, value); }
        }

        [DisplayName("Pochodzące ze strumienia odpadów komunalnych (inne niż grupa 20)")]
        public bool Strumien_Komunalne_PozaGrupa20
        {
            get { return fStrumien_Komunalne_PozaGrupa20; }
            set { SetPropertyValue<bool>(nameof(Strumien_Komunalne_PozaGrupa20), ref fStrumien_Komunalne_PozaGrupa20, value); }
        }

        [DisplayName("Pozostałe")]
        public bool Strumien_Pozostale
        {
            get { return fStrumien_Pozostale; }
            set { SetPropertyValue<bool>(nameof(Strumien_Pozostale), ref fStrumien_Pozostale, value); }
        }

        /// <summary>
        /// The masses are plain decimals in Mg with no range check, so negative values are stored
        /// as given.
        /// </summary>
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue<decimal>(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }

        [DisplayName("Sucha masa odpadów [Mg]")]
        public decimal SuchaMasaOdpadow
        {
            get { return fSuchaMasaOdpadow; }
            set { SetPropertyValue<decimal>(nameof(SuchaMasaOdpadow), ref fSuchaMasaOdpadow, value); }
        }

        /// <summary>
        /// Like KodOdpadu_Kod, Proces is stored in a 20-character column.
        /// </summary>
        [Size(20)]
        [DisplayName(nameof(Proces))]
        public string Proces
        {
            get { return fProces; }
            set { SetPropertyValue<string>(nameof(Proces), ref fProces, value); }
        }

        [DisplayName(nameof(UtrataStatusuOdpadu))]
        public bool UtrataStatusuOdpadu
        {
            get { return fUtrataStatusuOdpadu; }
            set { SetPropertyValue<bool>(nameof(UtrataStatusuOdpadu), ref fUtrataStatusuOdpadu, value); }
        }
    }
}
