/*
 * Maps the konfiguracja_ustawien table through XPO and uses it as a settings store keyed by name.
 * Each row holds one setting: its name in NazwaUstawienia and its value in WartoscInt or
 * WartoscString, with WartoscBool read and written through WartoscInt. Each static property passes
 * its own name, via nameof, to the private _Get/_Set helpers at the bottom. Those helpers open a
 * fresh UnitOfWork, look up the row by that name, and either convert its value or create the row
 * and commit it. So every static read is a database lookup and every static write is a separate
 * commit, with nothing cached between calls.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System;
using System.Drawing;

namespace Allemex.Dodatki
{
    [Persistent("konfiguracja_ustawien")]
    [OptimisticLocking(true)]
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Backing fields for the mapped columns. They change only through SetPropertyValue in the
        /// setters, so XPO records each change and the owning UnitOfWork saves it.
        /// </summary>
        private int fId;
        private string fNazwaUstawienia;
        private string fOpisUstawienia;
        private string fModul;
        private int fTypUstawienia;
        private int fWartoscInt;
        private string fWartoscString;

        /// <summary>
        /// Static settings are shared process-wide, each kept in its own row (see _Get/_Set), not
        /// in a column.
        /// </summary>
        [NonPersistent]
        public static string Synchronizacja_Magazyn_BezKontrahentow { get => _GetString(nameof(Synchronizacja_Magazyn_BezKontrahentow)); set => _Set(nameof(Synchronizacja_Magazyn_BezKontrahentow), value); }

        /// <summary>
        /// Like the setting above, this is read through _GetString, so a missing row gives null.
        /// The key is the property name, so renaming the property changes the key, and any row
        /// saved under the old name is no longer read.
        /// </summary>
        [NonPersistent]
        public static string Synchronizacja_Magazyn_BezPMM { get => _GetString(nameof(Synchronizacja_Magazyn_BezPMM)); set => _Set(nameof(Synchronizacja_Magazyn_BezPMM), value); }

        /// <summary>
        /// On an XPLiteObject this constructor binds the object to XPO's default session rather
        /// than to a UnitOfWork. The static helpers below create rows through the session
        /// constructor instead.
        /// </summary>
        public KonfiguracjaUstawien()
        {
        }

        /// <summary>
        /// _Zapisz calls this constructor to create a row inside its own UnitOfWork, so that unit's
        /// CommitChanges inserts the row.
        /// </summary>
        public KonfiguracjaUstawien(Session session) : base(session)
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not for rows loaded from the database.
        /// Here it only runs the base logic, so a new row starts with 0 or null in every column
        /// until something is assigned.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Persistent("id")]
        [Key(true)]
        public int Id
        {
            get => fId;
            set
            {
                // SetPropertyValue stores the value and raises the change notification only when
                // the value differs, which marks the object as modified in its session. Assigning
                // the field directly would skip this, and the change would not be saved.
                SetPropertyValue(nameof(Id), ref fId, value);
            }
        }

        /// <summary>
        /// This is the lookup key for the static settings. _Get and _Zapisz match it exactly
        /// against the property name passed via nameof, so the property name must fit within these
        /// 255 characters.
        /// </summary>
        [Persistent("nazwa_ustawienia")]
        [Size(255)]
        public string NazwaUstawienia
        {
            get => fNazwaUstawienia;
            set
            {
                SetPropertyValue(nameof(NazwaUstawienia), ref fNazwaUstawienia, value);
            }
        }

        /// <summary>
        /// SizeAttribute.Unlimited maps to an unlimited-length text column, so descriptions have no
        /// length cap.
        /// </summary>
        [Persistent("opis_ustawienia")]
        [Size(SizeAttribute.Unlimited)]
        public string OpisUstawienia
        {
            get => fOpisUstawienia;
            set
            {
                SetPropertyValue(nameof(OpisUstawienia), ref fOpisUstawienia, value);
            }
        }

        /// <summary>
        /// Rows created by _Zapisz set only NazwaUstawienia and one value column. On those rows
        /// Modul and OpisUstawienia stay null and TypUstawienia stays 0.
        /// </summary>
        [Persistent("modul")]
        [Size(255)]
        public string Modul
        {
            get => fModul;
            set
            {
                SetPropertyValue(nameof(Modul), ref fModul, value);
            }
        }

        /// <summary>
        /// A plain integer column whose meaning is not enforced here. The typed helpers choose a
        /// column by which overload is called, not by this value.
        /// </summary>
        [Persistent("typ_ustawienia")]
        public int TypUstawienia
        {
            get => fTypUstawienia;
            set
            {
                SetPropertyValue(nameof(TypUstawienia), ref fTypUstawienia, value);
            }
        }

        /// <summary>
        /// Shared storage for int, bool and Color values. _GetInt reads it raw, WartoscBool
        /// compares it with 1, and _GetColor treats it as a packed ARGB value.
        /// </summary>
        [Persistent("wartosc_int")]
        public int WartoscInt
        {
            get => fWartoscInt;
            set
            {
                SetPropertyValue(nameof(WartoscInt), ref fWartoscInt, value);
            }
        }

        /// <summary>
        /// SizeAttribute.Unlimited gives an unlimited-length column, so long text values such as
        /// paths or addresses fit.
        /// </summary>
        [Persistent("wartosc_string")]
        [Size(SizeAttribute.Unlimited)]
        public string WartoscString
        {
            get => fWartoscString;
            set
            {
                SetPropertyValue(nameof(WartoscString), ref fWartoscString, value);
            }
        }

        /// <summary>
        /// NonPersistent means this has no column of its own. It is saved through WartoscInt, 1 for
        /// true and 0 for false.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public bool WartoscBool
        {
            // Only exactly 1 reads as true. Any other stored number, such as 2 or -1, reads as
            // false.
            get => WartoscInt == 1;
            set
            {
                // Assigning through WartoscInt keeps the change tracked by SetPropertyValue, since
                // this property has no column of its own.
                WartoscInt = value ? 1 : 0;
            }
        }

        /// <summary>
        /// From here on the settings are static. They are shared by the whole process, not held per
        /// record: each is stored in its own row of this table, found by its name (see _Get/_Set).
        /// </summary>
        [NonPersistent]
        public static int Wyglad_OknaDokumentow_Listy_WielkoscCzcionki
        {
            // A missing row reads 0, so callers receive a font size of 0 until a value is saved.
            get => _GetInt(nameof(Wyglad_OknaDokumentow_Listy_WielkoscCzcionki));
            set
            {
                _Set(nameof(Wyglad_OknaDokumentow_Listy_WielkoscCzcionki), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string PrzetwarzanieZdjec_Token
        {
            get => _GetString(nameof(PrzetwarzanieZdjec_Token));
            set
            {
                _Set(nameof(PrzetwarzanieZdjec_Token), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string PrzetwarzanieZdjec_Firma
        {
            // The photo-processing settings are separate rows read one at a time. Nothing groups
            // them, so one can be set while the others still read null.
            get => _GetString(nameof(PrzetwarzanieZdjec_Firma));
            set
            {
                _Set(nameof(PrzetwarzanieZdjec_Firma), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string PrzetwarzanieZdjec_FolderOdebranych
        {
            get => _GetString(nameof(PrzetwarzanieZdjec_FolderOdebranych));
            set
            {
                _Set(nameof(PrzetwarzanieZdjec_FolderOdebranych), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string ALLEGRO_OdbiorOsobisty_Miasto
        {
            // The pickup city and postal code are independent rows, and each reads null until its
            // own row is written.
            get => _GetString(nameof(ALLEGRO_OdbiorOsobisty_Miasto));
            set
            {
                _Set(nameof(ALLEGRO_OdbiorOsobisty_Miasto), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string ALLEGRO_OdbiorOsobisty_KodPocztowy
        {
            get => _GetString(nameof(ALLEGRO_OdbiorOsobisty_KodPocztowy));
            set
            {
                _Set(nameof(ALLEGRO_OdbiorOsobisty_KodPocztowy), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string FTP_Login
        {
            // Each FTP value is looked up on its own. A caller reading login, password and server
            // makes three queries, and can see a mix of old and new values if another process
            // saves in between.
            get => _GetString(nameof(FTP_Login));
            set
            {
                _Set(nameof(FTP_Login), value);
            }
        }

        /// <summary>
        /// The FTP password is kept as plain text in its settings row, like every other string
        /// setting.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string FTP_Haslo
        {
            get => _GetString(nameof(FTP_Haslo));
            set
            {
                _Set(nameof(FTP_Haslo), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string FTP_Serwer
        {
            get => _GetString(nameof(FTP_Serwer));
            set
            {
                _Set(nameof(FTP_Serwer), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int FTP_TrybPasywny
        {
            // This setting is stored as an int rather than a bool. A missing row reads 0, and any
            // saved number comes back unchanged, not only 0 or 1.
            get => _GetInt(nameof(FTP_TrybPasywny));
            set
            {
                _Set(nameof(FTP_TrybPasywny), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string HTTP_Serwer
        {
            get => _GetString(nameof(HTTP_Serwer));
            set
            {
                _Set(nameof(HTTP_Serwer), value);
            }
        }

        /// <summary>Address of the tax office's VAT white-list service (KontrahenciObsluga.SprawdzStatusVAT).</summary>
        [NonPersistent]
        public static string BialaLista_Adres
        {
            // Only null falls back to the built-in address, which covers both a missing row and a
            // row whose WartoscString is null. A stored empty string is returned as it is.
            get => _GetString(nameof(BialaLista_Adres)) ?? "https://wl-api.mf.gov.pl";
            // Writing null still creates the row, and the next read then falls back to the
            // built-in address again.
            set => _Set(nameof(BialaLista_Adres), value);
        }

        /// <summary>
        /// Every bool setting in this class passes true as its default. So each one reads as on in
        /// a database that has no row for it.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static bool KwitWagowy_DrukujSkanPieczatki
        {
            // This reads true while the row is missing. Once any value is written, the stored
            // WartoscInt decides, so only saving false turns it off.
            get => _GetBool(nameof(KwitWagowy_DrukujSkanPieczatki), true);
            set
            {
                _Set(nameof(KwitWagowy_DrukujSkanPieczatki), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool SledzZmiany
        {
            // The same default-true rule applies: a database without this row behaves as if change
            // tracking were switched on.
            get => _GetBool(nameof(SledzZmiany), true);
            set
            {
                _Set(nameof(SledzZmiany), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool KwitWagowy_DodatkowePodpisy
        {
            get => _GetBool(nameof(KwitWagowy_DodatkowePodpisy), true);
            set
            {
                _Set(nameof(KwitWagowy_DodatkowePodpisy), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool KwitWagowy_DrukujKomentarz
        {
            get => _GetBool(nameof(KwitWagowy_DrukujKomentarz), true);
            set
            {
                _Set(nameof(KwitWagowy_DrukujKomentarz), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static int KwitWagowy_TypDokumentu
        {
            // The int settings pass no default, so a missing row reads 0 through _Get's
            // default(T).
            get => _GetInt(nameof(KwitWagowy_TypDokumentu));
            set
            {
                _Set(nameof(KwitWagowy_TypDokumentu), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KwitWagowy_KodQR_IloscPozycji
        {
            get => _GetInt(nameof(KwitWagowy_KodQR_IloscPozycji));
            set
            {
                _Set(nameof(KwitWagowy_KodQR_IloscPozycji), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KwitWagowy_DokladnoscZanieczyszczen
        {
            get => _GetInt(nameof(KwitWagowy_DokladnoscZanieczyszczen));
            set
            {
                _Set(nameof(KwitWagowy_DokladnoscZanieczyszczen), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KwitWagowy_Drukowanie_LiczbaKopii
        {
            // A missing row gives 0 copies. The value is returned unchecked, so a negative number
            // saved here comes back as it is.
            get => _GetInt(nameof(KwitWagowy_Drukowanie_LiczbaKopii));
            set
            {
                _Set(nameof(KwitWagowy_Drukowanie_LiczbaKopii), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string KatalogNaZdjecia
        {
            // The path is returned exactly as stored. Nothing here checks that the folder exists.
            get => _GetString(nameof(KatalogNaZdjecia));
            set
            {
                _Set(nameof(KatalogNaZdjecia), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static string DrukarkaEtykietowa
        {
            get => _GetString(nameof(DrukarkaEtykietowa));
            set
            {
                _Set(nameof(DrukarkaEtykietowa), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string NumerKontaBankowego
        {
            // The account number is kept as free text with no format check on read or write.
            get => _GetString(nameof(NumerKontaBankowego));
            set
            {
                _Set(nameof(NumerKontaBankowego), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DWOdpady_NieBlokujCen
        {
            // The three DWOdpady switches each read true until a false is saved for that key.
            get => _GetBool(nameof(DWOdpady_NieBlokujCen), true);
            set
            {
                _Set(nameof(DWOdpady_NieBlokujCen), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DWOdpady_BezKasy
        {
            get => _GetBool(nameof(DWOdpady_BezKasy), true);
            set
            {
                _Set(nameof(DWOdpady_BezKasy), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DWOdpady_AutomatyczneKEO
        {
            get => _GetBool(nameof(DWOdpady_AutomatyczneKEO), true);
            set
            {
                _Set(nameof(DWOdpady_AutomatyczneKEO), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int DomyslnaKategoria
        {
            // This stores a bare number. This code does not check that the number refers to any
            // existing record.
            get => _GetInt(nameof(DomyslnaKategoria));
            set
            {
                _Set(nameof(DomyslnaKategoria), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static int DomyslneWojewodztwo
        {
            get => _GetInt(nameof(DomyslneWojewodztwo));
            set
            {
                _Set(nameof(DomyslneWojewodztwo), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static int DomyslnySzablon
        {
            get => _GetInt(nameof(DomyslnySzablon));
            set
            {
                _Set(nameof(DomyslnySzablon), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DokumentDostawy_Uproszczony
        {
            // The delivery-document switches also default to true when their rows are missing.
            get => _GetBool(nameof(DokumentDostawy_Uproszczony), true);
            set
            {
                _Set(nameof(DokumentDostawy_Uproszczony), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool DokumentDostawy_GospodarstwoDomowe
        {
            get => _GetBool(nameof(DokumentDostawy_GospodarstwoDomowe), true);
            set
            {
                _Set(nameof(DokumentDostawy_GospodarstwoDomowe), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int DokumentDostawy_LiczbaKopii
        {
            get => _GetInt(nameof(DokumentDostawy_LiczbaKopii));
            set
            {
                _Set(nameof(DokumentDostawy_LiczbaKopii), value);
            }
        }

        /// <summary>
        /// Unlike its neighbours this one carries no attributes. It is stored through the key store
        /// all the same.
        /// </summary>
        public static int KasaFiskalna_SzybkoscTransmisji
        {
            get => _GetInt(nameof(KasaFiskalna_SzybkoscTransmisji));
            set
            {
                _Set(nameof(KasaFiskalna_SzybkoscTransmisji), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static int KasaFiskalna_BityDanych
        {
            // The fiscal printer's serial parameters are separate int rows, so reading the full
            // port setup costs one database query per parameter.
            get => _GetInt(nameof(KasaFiskalna_BityDanych));
            set
            {
                _Set(nameof(KasaFiskalna_BityDanych), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KasaFiskalna_BityStopu
        {
            get => _GetInt(nameof(KasaFiskalna_BityStopu));
            set
            {
                _Set(nameof(KasaFiskalna_BityStopu), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int KasaFiskalna_Parzystosc
        {
            get => _GetInt(nameof(KasaFiskalna_Parzystosc));
            set
            {
                _Set(nameof(KasaFiskalna_Parzystosc), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static string KasaFiskalna_PortCOM
        {
            // The port name is free text returned as stored, or null if no row exists.
            get => _GetString(nameof(KasaFiskalna_PortCOM));
            set
            {
                _Set(nameof(KasaFiskalna_PortCOM), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string KasaFiskalna_Skrot
        {
            get => _GetString(nameof(KasaFiskalna_Skrot));
            set
            {
                _Set(nameof(KasaFiskalna_Skrot), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static int KasaFiskalna_TypTerminala
        {
            get => _GetInt(nameof(KasaFiskalna_TypTerminala));
            set
            {
                _Set(nameof(KasaFiskalna_TypTerminala), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string SPALARNIA_AdresUslugi
        {
            get => _GetString(nameof(SPALARNIA_AdresUslugi));
            set
            {
                _Set(nameof(SPALARNIA_AdresUslugi), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string SPALARNIA_Login
        {
            get => _GetString(nameof(SPALARNIA_Login));
            set
            {
                _Set(nameof(SPALARNIA_Login), value);
            }
        }

        /// <summary>
        /// The disposal-service password is likewise stored as plain text.
        /// </summary>
        [NonPersistent]
        [Delayed]
        public static string SPALARNIA_Haslo
        {
            get => _GetString(nameof(SPALARNIA_Haslo));
            set
            {
                _Set(nameof(SPALARNIA_Haslo), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int WAGA_SzybkoscTransmisji
        {
            // The scale's serial parameters mirror the fiscal printer's under a different prefix,
            // so the two devices keep separate rows and can differ.
            get => _GetInt(nameof(WAGA_SzybkoscTransmisji));
            set
            {
                _Set(nameof(WAGA_SzybkoscTransmisji), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int WAGA_BityDanych
        {
            get => _GetInt(nameof(WAGA_BityDanych));
            set
            {
                _Set(nameof(WAGA_BityDanych), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int WAGA_BityStopu
        {
            get => _GetInt(nameof(WAGA_BityStopu));
            set
            {
                _Set(nameof(WAGA_BityStopu), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int WAGA_Parzystosc
        {
            get => _GetInt(nameof(WAGA_Parzystosc));
            set
            {
                _Set(nameof(WAGA_Parzystosc), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static string WAGA_PortCOM
        {
            get => _GetString(nameof(WAGA_PortCOM));
            set
            {
                _Set(nameof(WAGA_PortCOM), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static int WAGA_TypTerminala
        {
            get => _GetInt(nameof(WAGA_TypTerminala));
            set
            {
                _Set(nameof(WAGA_TypTerminala), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool WAGA_Sledzenie
        {
            // Scale tracking also reads true until a false is saved.
            get => _GetBool(nameof(WAGA_Sledzenie), true);
            set
            {
                _Set(nameof(WAGA_Sledzenie), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool StanMagazynu_Drukuj_BiezacaData
        {
            get => _GetBool(nameof(StanMagazynu_Drukuj_BiezacaData), true);
            set
            {
                _Set(nameof(StanMagazynu_Drukuj_BiezacaData), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool Wydruki_BiezacaData
        {
            get => _GetBool(nameof(Wydruki_BiezacaData), true);
            set
            {
                _Set(nameof(Wydruki_BiezacaData), value);
            }
        }

        [NonPersistent]
        [Delayed]
        public static bool WylaczGodziny
        {
            get => _GetBool(nameof(WylaczGodziny), true);
            set
            {
                _Set(nameof(WylaczGodziny), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool PWO_BezMagazynu
        {
            get => _GetBool(nameof(PWO_BezMagazynu), true);
            set
            {
                _Set(nameof(PWO_BezMagazynu), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool HistoriaUruchamiania
        {
            get => _GetBool(nameof(HistoriaUruchamiania), true);
            set
            {
                _Set(nameof(HistoriaUruchamiania), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool Kontrahenci_PobierajZPieczatki
        {
            get => _GetBool(nameof(Kontrahenci_PobierajZPieczatki), true);
            set
            {
                _Set(nameof(Kontrahenci_PobierajZPieczatki), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool Kontrahenci_MiastoDuzeLitery
        {
            get => _GetBool(nameof(Kontrahenci_MiastoDuzeLitery), true);
            set
            {
                _Set(nameof(Kontrahenci_MiastoDuzeLitery), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool Kontrahenci_GenerujPodpowiedzi
        {
            get => _GetBool(nameof(Kontrahenci_GenerujPodpowiedzi), true);
            set
            {
                _Set(nameof(Kontrahenci_GenerujPodpowiedzi), value);
            }
        }

        [Delayed]
        [NonPersistent]
        public static bool Kontrahenci_WymagajKodu
        {
            get => _GetBool(nameof(Kontrahenci_WymagajKodu), true);
            set
            {
                _Set(nameof(Kontrahenci_WymagajKodu), value);
            }
        }

        /// <summary>
        /// The key store behind the static settings: one row per setting, NazwaUstawienia = key,
        /// in the program's database (the default data layer). A missing key reads null, false, 0
        /// or Color.Empty; writing any value (false too) creates the row, so the key is no longer
        /// missing.
        /// </summary>
        static T _Get<T>(string key, Func<KonfiguracjaUstawien, T> wartosc, T domyslnie = default)
        {
            // Each call opens and disposes its own UnitOfWork on the default data layer. The
            // selector copies the value out of the row before the unit is disposed, so no loaded
            // object escapes this block.
            using (UnitOfWork uow = new UnitOfWork())
            {
                // BinaryOperator builds an equality test on the name column. FindObject returns
                // one matching row, or null when none exists.
                KonfiguracjaUstawien w = uow.FindObject<KonfiguracjaUstawien>(new BinaryOperator(nameof(NazwaUstawienia), key));
                // domyslnie is returned only when the row is missing. An existing row always goes
                // through the selector, so a stored null or 0 comes back as it is; for example,
                // _GetBool(key, true) on a row with WartoscInt 0 returns false.
                return w == null ? domyslnie : wartosc(w);
            }
        }

        static void _Zapisz(string key, Action<KonfiguracjaUstawien> zmiana)
        {
            // Writes use a UnitOfWork separate from reads, so the next _Get sees the new value
            // only after the CommitChanges below succeeds.
            using (UnitOfWork uow = new UnitOfWork())
            {
                // Finds the row by name or creates it, so the first write for a key inserts a row
                // and later writes update it.
                KonfiguracjaUstawien w = uow.FindObject<KonfiguracjaUstawien>(new BinaryOperator(nameof(NazwaUstawienia), key))
                    ?? new KonfiguracjaUstawien(uow) { NazwaUstawienia = key };
                // The caller's action sets only the value columns it needs, and the other columns
                // keep what the row already held.
                zmiana(w);
                // Commits at once, so every setter call is its own transaction. With optimistic
                // locking on, XPO throws here instead of overwriting if the row was changed
                // elsewhere after this unit loaded it.
                uow.CommitChanges();
            }
        }

        /// <summary>
        /// Each typed wrapper picks the column to read. The same key read through different
        /// wrappers returns different columns of the same row.
        /// </summary>
        static string _GetString(string key) => _Get(key, w => w.WartoscString);
        static bool _GetBool(string key) => _Get(key, w => w.WartoscBool);
        /// <summary>
        /// This overload takes an explicit default, which the bool settings use so that a missing
        /// row can read true.
        /// </summary>
        static bool _GetBool(string key, bool domyslnie) => _Get(key, w => w.WartoscBool, domyslnie);
        static int _GetInt(string key) => _Get(key, w => w.WartoscInt);
        /// <summary>
        /// A missing row gives default(Color), which is Color.Empty, without calling FromArgb.
        /// Otherwise the int is unpacked as ARGB; for example, opaque red, stored as -65536, comes
        /// back as alpha 255, red 255.
        /// </summary>
        static Color _GetColor(string key) => _Get(key, w => Color.FromArgb(w.WartoscInt));
        static void _Set(string key, string value) => _Zapisz(key, w => w.WartoscString = value);
        /// <summary>
        /// Int writes leave WartoscString untouched, so a key written once as text and later as a
        /// number keeps both values.
        /// </summary>
        static void _Set(string key, int value) => _Zapisz(key, w => w.WartoscInt = value);
        /// <summary>
        /// ToArgb drops the colour's name, so Color.Red comes back from _GetColor with the same
        /// ARGB value but not as a named colour.
        /// </summary>
        static void _Set(string key, Color value) => _Zapisz(key, w => w.WartoscInt = value.ToArgb());
        /// <summary>
        /// Besides setting WartoscInt through WartoscBool, this also writes "1" or "0" to
        /// WartoscString, so the row reads the same through the string column. _GetBool itself
        /// reads only WartoscInt.
        /// </summary>
        static void _Set(string key, bool value) => _Zapisz(key, w => { w.WartoscBool = value; w.WartoscString = value ? "1" : "0"; });
    }
}
