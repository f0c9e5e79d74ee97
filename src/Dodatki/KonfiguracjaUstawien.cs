using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    [Persistent("konfiguracja_ustawien")]
    [OptimisticLocking(true)]
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        private int fId;
        private string fNazwaUstawienia;
        private string fOpisUstawienia;
        private string fModul;
        private int fTypUstawienia;
        private int fWartoscInt;
        private string fWartoscString;

        /// <summary>
        /// Static fields are shared process-wide and are not mapped to any column.
        /// </summary>
        public static string Synchronizacja_Magazyn_BezKontrahentow;

        public static string Synchronizacja_Magazyn_BezPMM;

        public KonfiguracjaUstawien()
        {
        }

        /// <summary>
        /// XPO uses this constructor to load or create the object inside the given session.
        /// Persisting a new record needs a session-bound instance.
        /// </summary>
        public KonfiguracjaUstawien(Session session)
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database.
        /// Defaults set here never overwrite stored values.
        /// </summary>
        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Key(true) makes the database generate the id. Leave it unset on new records until they
        /// are saved.
        /// </summary>
        [Persistent("id")]
        [Key(true)]
        public int Id
        {
            get => 0;
            set
            {
            }
        }

        /// <summary>
        /// The column holds at most 255 characters. Longer setting names will not fit.
        /// </summary>
        [Persistent("nazwa_ustawienia")]
        [Size(255)]
        public string NazwaUstawienia
        {
            get => null;
            set
            {
            }
        }

        /// <summary>
        /// Size(-1) maps to an unlimited-length text column, so descriptions have no length cap.
        /// </summary>
        [Persistent("opis_ustawienia")]
        [Size(-1)]
        public string OpisUstawienia
        {
            get => null;
            set
            {
            }
        }

        /// <summary>
        /// This column is also limited to 255 characters.
        /// </summary>
        [Persistent("modul")]
        [Size(255)]
        public string Modul
        {
            get => null;
            set
            {
            }
        }

        [Persistent("typ_ustawienia")]
        public int TypUstawienia
        {
            get => 0;
            set
            {
            }
        }

        [Persistent("wartosc_int")]
        public int WartoscInt
        {
            get => 0;
            set
            {
            }
        }

        /// <summary>
        /// Size(-1) gives an unlimited-length column, so long text values such as paths or
        /// addresses fit.
        /// </summary>
        [Persistent("wartosc_string")]
        [Size(-1)]
        public string WartoscString
        {
            get => null;
            set
            {
            }
        }

        /// <summary>
        /// NonPersistent means this has no column of its own. Nothing set here is saved with the
        /// record.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public bool WartoscBool
        {
            get => true;
            set
            {
            }
        }

        /// <summary>
        /// From here on the settings are static. They are shared by the whole process, not held per
        /// record, and XPO does not map static members to columns whatever attributes they carry.
        /// </summary>
        [NonPersistent]
        public static int Wyglad_OknaDokumentow_Listy_WielkoscCzcionki
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string PrzetwarzanieZdjec_Token
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string PrzetwarzanieZdjec_Firma
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string PrzetwarzanieZdjec_FolderOdebranych
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string ALLEGRO_OdbiorOsobisty_Miasto
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string ALLEGRO_OdbiorOsobisty_KodPocztowy
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string FTP_Login
        {
            get => null;
            set
            {
            }
        }

        /// <summary>
        /// The FTP password is kept as a plain static string in process memory for as long as it is
        /// set.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string FTP_Haslo
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string FTP_Serwer
        {
            get => null;
            set
            {
            }
        }

        /// <summary>
        /// This is an int, not a bool, so callers compare it numerically rather than treating it as
        /// a flag.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int FTP_TrybPasywny
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string HTTP_Serwer
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool KwitWagowy_DrukujSkanPieczatki
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool SledzZmiany
        {
            get => true;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool KwitWagowy_DodatkowePodpisy
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool KwitWagowy_DrukujKomentarz
        {
            get => true;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static int KwitWagowy_TypDokumentu
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KwitWagowy_KodQR_IloscPozycji
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KwitWagowy_DokladnoscZanieczyszczen
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KwitWagowy_Drukowanie_LiczbaKopii
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string KatalogNaZdjecia
        {
            get => null;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static string DrukarkaEtykietowa
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string NumerKontaBankowego
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DWOdpady_NieBlokujCen
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DWOdpady_BezKasy
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DWOdpady_AutomatyczneKEO
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int DomyslnaKategoria
        {
            get => 0;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static int DomyslneWojewodztwo
        {
            get => 0;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static int DomyslnySzablon
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DokumentDostawy_Uproszczony
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DokumentDostawy_GospodarstwoDomowe
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int DokumentDostawy_LiczbaKopii
        {
            get => 0;
            set
            {
            }
        }

        /// <summary>
        /// Unlike its neighbours this one carries no attributes. Being static, it is still not
        /// mapped to a column.
        /// </summary>
        public static int KasaFiskalna_SzybkoscTransmisji
        {
            get => 0;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static int KasaFiskalna_BityDanych
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KasaFiskalna_BityStopu
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KasaFiskalna_Parzystosc
        {
            get => 0;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static string KasaFiskalna_PortCOM
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string KasaFiskalna_Skrot
        {
            get => null;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static int KasaFiskalna_TypTerminala
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string SPALARNIA_AdresUslugi
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string SPALARNIA_Login
        {
            get => null;
            set
            {
            }
        }

        /// <summary>
        /// The disposal-service password is likewise held as a plain static string.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string SPALARNIA_Haslo
        {
            get => null;
            set
            {
            }
        }

        /// <summary>
        /// The scale's serial parameters are separate from the cash register's below, so the two
        /// devices can sit on different ports with different line settings.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static int WAGA_SzybkoscTransmisji
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int WAGA_BityDanych
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int WAGA_BityStopu
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int WAGA_Parzystosc
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static string WAGA_PortCOM
        {
            get => null;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static int WAGA_TypTerminala
        {
            get => 0;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool WAGA_Sledzenie
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool StanMagazynu_Drukuj_BiezacaData
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool Wydruki_BiezacaData
        {
            get => true;
            set
            {
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool WylaczGodziny
        {
            get => true;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool PWO_BezMagazynu
        {
            get => true;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool HistoriaUruchamiania
        {
            get => true;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool Kontrahenci_PobierajZPieczatki
        {
            get => true;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool Kontrahenci_MiastoDuzeLitery
        {
            get => true;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool Kontrahenci_GenerujPodpowiedzi
        {
            get => true;
            set
            {
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool Kontrahenci_WymagajKodu
        {
            get => true;
            set
            {
            }
        }
    }
}
