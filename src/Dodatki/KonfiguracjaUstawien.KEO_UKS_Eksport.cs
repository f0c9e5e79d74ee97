using DevExpress.Xpo;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Every setting here is a static property read from and written to its own row of the
        /// konfiguracja_ustawien table, found by its name; until set it reads the default shown.
        /// NonPersistent keeps them out of the columns, as XPO maps instance members only.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Synchronizacja_TypTerminarza { get => _GetInt(nameof(Synchronizacja_TypTerminarza)); set => _Set(nameof(Synchronizacja_TypTerminarza), value); }
        [NonPersistent, Delayed]
        public static string Synchronizacja_Terminarz_OkresloneGodziny { get => _GetString(nameof(Synchronizacja_Terminarz_OkresloneGodziny)); set => _Set(nameof(Synchronizacja_Terminarz_OkresloneGodziny), value); }
        [NonPersistent, Delayed]
        public static string Synchronizacja_OkresloneMinuty { get => _GetString(nameof(Synchronizacja_OkresloneMinuty)); set => _Set(nameof(Synchronizacja_OkresloneMinuty), value); }
        [NonPersistent, Delayed]
        public static string Synchronizacja_Terminarz_KopiaZapasowa { get => _GetString(nameof(Synchronizacja_Terminarz_KopiaZapasowa)); set => _Set(nameof(Synchronizacja_Terminarz_KopiaZapasowa), value); }

        /// <summary>
        /// Both backup folders return null until set; path operations on them fail unless callers check for
        /// null first.
        /// </summary>
        [NonPersistent, Delayed]
        public static string KopiaZapasowa_FolderLokalny { get => _GetString(nameof(KopiaZapasowa_FolderLokalny)); set => _Set(nameof(KopiaZapasowa_FolderLokalny), value); }
        [NonPersistent, Delayed]
        public static string KopiaZapasowa_FolderZdalny { get => _GetString(nameof(KopiaZapasowa_FolderZdalny)); set => _Set(nameof(KopiaZapasowa_FolderZdalny), value); }


        /// <summary>
        /// Until set, returns true while the statement text below returns null, so code that prints the
        /// statement when this flag is set receives no text.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_DrukujOswiadczenieVAT { get => _GetBool(nameof(FPOM_DrukujOswiadczenieVAT), true); set => _Set(nameof(FPOM_DrukujOswiadczenieVAT), value); }
        [NonPersistent, Delayed]
        public static string FPOM_OswiadczenieVAT { get => _GetString(nameof(FPOM_OswiadczenieVAT)); set => _Set(nameof(FPOM_OswiadczenieVAT), value); }

        /// <summary>
        /// Export prefix, register, document type and series all return null until set, so exports built from
        /// them get no prefix or series unless the caller substitutes a value.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FPOM_EksportSymfonia_PrzedrostekNumeru { get => _GetString(nameof(FPOM_EksportSymfonia_PrzedrostekNumeru)); set => _Set(nameof(FPOM_EksportSymfonia_PrzedrostekNumeru), value); }

        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_RejestrVAT { get => _GetString(nameof(EksportFPOM_SymfoniaHandel_RejestrVAT)); set => _Set(nameof(EksportFPOM_SymfoniaHandel_RejestrVAT), value); }
        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_TypDK { get => _GetString(nameof(EksportFPOM_SymfoniaHandel_TypDK)); set => _Set(nameof(EksportFPOM_SymfoniaHandel_TypDK), value); }
        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_Seria { get => _GetString(nameof(EksportFPOM_SymfoniaHandel_Seria)); set => _Set(nameof(EksportFPOM_SymfoniaHandel_Seria), value); }

        [NonPersistent, Delayed]
        public static bool KEO_Uproszczona_PokazujKPO { get => _GetBool(nameof(KEO_Uproszczona_PokazujKPO), true); set => _Set(nameof(KEO_Uproszczona_PokazujKPO), value); }
        [NonPersistent, Delayed]
        public static bool KEO_NieDrukujZer { get => _GetBool(nameof(KEO_NieDrukujZer), true); set => _Set(nameof(KEO_NieDrukujZer), value); }

        [NonPersistent, Delayed]
        public static bool KEOP_SumujWytworzoneOdpady { get => _GetBool(nameof(KEOP_SumujWytworzoneOdpady), true); set => _Set(nameof(KEOP_SumujWytworzoneOdpady), value); }
        
        [NonPersistent, Delayed]
        public static bool KEOP_Drukuj_PelneDaneBudowy { get => _GetBool(nameof(KEOP_Drukuj_PelneDaneBudowy), true); set => _Set(nameof(KEOP_Drukuj_PelneDaneBudowy), value); }
        [NonPersistent, Delayed]
        public static bool KEOP_DrukujPodsumowanie { get => _GetBool(nameof(KEOP_DrukujPodsumowanie), true); set => _Set(nameof(KEOP_DrukujPodsumowanie), value); }

        /// <summary>
        /// Both transfer-treatment flags read true together until set; where code tests them in
        /// sequence, the first test checked always wins.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KEO_TraktujPrzekazanieJakoWytworzenie { get => _GetBool(nameof(KEO_TraktujPrzekazanieJakoWytworzenie), true); set => _Set(nameof(KEO_TraktujPrzekazanieJakoWytworzenie), value); }
        [NonPersistent, Delayed]
        public static bool KEO_Uproszczona_PokazujTylkoObceKPO { get => _GetBool(nameof(KEO_Uproszczona_PokazujTylkoObceKPO), true); set => _Set(nameof(KEO_Uproszczona_PokazujTylkoObceKPO), value); }

        [NonPersistent, Delayed]
        public static bool KEO_Traktuj_PrzekazanieJakoPrzyjecie { get => _GetBool(nameof(KEO_Traktuj_PrzekazanieJakoPrzyjecie), true); set => _Set(nameof(KEO_Traktuj_PrzekazanieJakoPrzyjecie), value); }
        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_FPOM { get => _GetBool(nameof(KEO_Sumowanie_FPOM), true); set => _Set(nameof(KEO_Sumowanie_FPOM), value); }
        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_UKS { get => _GetBool(nameof(KEO_Sumowanie_UKS), true); set => _Set(nameof(KEO_Sumowanie_UKS), value); }
        [NonPersistent, Delayed]
        public static bool KEO_DrukujPodsumowanie { get => _GetBool(nameof(KEO_DrukujPodsumowanie), true); set => _Set(nameof(KEO_DrukujPodsumowanie), value); }
        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_DWO { get => _GetBool(nameof(KEO_Sumowanie_DWO), true); set => _Set(nameof(KEO_Sumowanie_DWO), value); }

        /// <summary>
        /// The price change and its position-only variant both return true until set, so callers that
        /// branch on the pair always take the combination where both are set.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_AutomatycznieZmieniajCene { get => _GetBool(nameof(FPOM_AutomatycznieZmieniajCene), true); set => _Set(nameof(FPOM_AutomatycznieZmieniajCene), value); }
        [NonPersistent, Delayed]
        public static bool FPOM_AutomatycznieZmieniajCene_TylkoPozycja { get => _GetBool(nameof(FPOM_AutomatycznieZmieniajCene_TylkoPozycja), true); set => _Set(nameof(FPOM_AutomatycznieZmieniajCene_TylkoPozycja), value); }
        /// <summary>
        /// Integer print-mode and copy-count settings all return 0 until set; a caller that uses a copy count
        /// of 0 directly as a loop bound or copy total prints nothing.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FPOM_Lista_RodzajWydruku { get => _GetInt(nameof(FPOM_Lista_RodzajWydruku)); set => _Set(nameof(FPOM_Lista_RodzajWydruku), value); }
        /// <summary>
        /// True until set, so the over-1000 check is requested until a stored false turns it
        /// off.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPO_SprawdzajPrzekroczenie1000 { get => _GetBool(nameof(FPO_SprawdzajPrzekroczenie1000), true); set => _Set(nameof(FPO_SprawdzajPrzekroczenie1000), value); }

        [NonPersistent, Delayed]
        public static bool FPOM_BezKasy { get => _GetBool(nameof(FPOM_BezKasy), true); set => _Set(nameof(FPOM_BezKasy), value); }
        /// <summary>
        /// Both submission flags read true until set, so every caller sees submission as enabled
        /// until the user chooses otherwise.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_BDO_Przeslij { get => _GetBool(nameof(FPOM_BDO_Przeslij), true); set => _Set(nameof(FPOM_BDO_Przeslij), value); }
        [NonPersistent, Delayed]
        public static bool UKS_BDO_Przeslij { get => _GetBool(nameof(UKS_BDO_Przeslij), true); set => _Set(nameof(UKS_BDO_Przeslij), value); }

        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_PytajKopia { get => _GetBool(nameof(FPOM_Drukuj_PytajKopia), true); set => _Set(nameof(FPOM_Drukuj_PytajKopia), value); }
        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_WysunPapier { get => _GetBool(nameof(FPOM_Drukuj_WysunPapier), true); set => _Set(nameof(FPOM_Drukuj_WysunPapier), value); }

        [NonPersistent, Delayed]
        public static bool UKS_Sprzet_BezKasy { get => _GetBool(nameof(UKS_Sprzet_BezKasy), true); set => _Set(nameof(UKS_Sprzet_BezKasy), value); }
        [NonPersistent, Delayed]
        public static int UKS_Sprzet_LiczbaKopii { get => _GetInt(nameof(UKS_Sprzet_LiczbaKopii)); set => _Set(nameof(UKS_Sprzet_LiczbaKopii), value); }
        [NonPersistent, Delayed]
        public static int UKS_Sprzet_RodzajWydruku { get => _GetInt(nameof(UKS_Sprzet_RodzajWydruku)); set => _Set(nameof(UKS_Sprzet_RodzajWydruku), value); }
        [NonPersistent, Delayed]
        public static int UKS_Odpady_LiczbaKopii { get => _GetInt(nameof(UKS_Odpady_LiczbaKopii)); set => _Set(nameof(UKS_Odpady_LiczbaKopii), value); }
        [NonPersistent, Delayed]
        public static bool UKS_Sprzet_TylkoNazwa { get => _GetBool(nameof(UKS_Sprzet_TylkoNazwa), true); set => _Set(nameof(UKS_Sprzet_TylkoNazwa), value); }
        [NonPersistent, Delayed]
        public static bool UKS_Odpady_BezKasy { get => _GetBool(nameof(UKS_Odpady_BezKasy), true); set => _Set(nameof(UKS_Odpady_BezKasy), value); }
        [NonPersistent, Delayed]
        public static bool UKS_ZbiorczeKW { get => _GetBool(nameof(UKS_ZbiorczeKW), true); set => _Set(nameof(UKS_ZbiorczeKW), value); }

        [NonPersistent, Delayed]
        public static int KEO_DrukowanieListy { get => _GetInt(nameof(KEO_DrukowanieListy)); set => _Set(nameof(KEO_DrukowanieListy), value); }

        [NonPersistent, Delayed]
        public static int RWOdpady_DrukowaniePozycji { get => _GetInt(nameof(RWOdpady_DrukowaniePozycji)); set => _Set(nameof(RWOdpady_DrukowaniePozycji), value); }
        [NonPersistent, Delayed]
        public static bool RWOdpady_WyliczajSrednia { get => _GetBool(nameof(RWOdpady_WyliczajSrednia), true); set => _Set(nameof(RWOdpady_WyliczajSrednia), value); }
        [NonPersistent, Delayed]
        public static bool RWOdpady_DrukujKierowce { get => _GetBool(nameof(RWOdpady_DrukujKierowce), true); set => _Set(nameof(RWOdpady_DrukujKierowce), value); }
        [NonPersistent, Delayed]
        public static bool RWOdpady_DrukujKomentarz { get => _GetBool(nameof(RWOdpady_DrukujKomentarz), true); set => _Set(nameof(RWOdpady_DrukujKomentarz), value); }
        [NonPersistent, Delayed]
        public static bool RWOdpady_Drukuj_OpisyPozycji { get => _GetBool(nameof(RWOdpady_Drukuj_OpisyPozycji), true); set => _Set(nameof(RWOdpady_Drukuj_OpisyPozycji), value); }

        [NonPersistent, Delayed]
        public static bool PWOdpady_Drukuj_OpisyPozycji { get => _GetBool(nameof(PWOdpady_Drukuj_OpisyPozycji), true); set => _Set(nameof(PWOdpady_Drukuj_OpisyPozycji), value); }
        [NonPersistent, Delayed]
        public static bool PWOdpady_DrukujKomentarz { get => _GetBool(nameof(PWOdpady_DrukujKomentarz), true); set => _Set(nameof(PWOdpady_DrukujKomentarz), value); }

        /// <summary>
        /// Account numbers for both ledger pairs return null until set; callers composing export entries must
        /// handle a missing account.
        /// </summary>
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoMA { get => _GetString(nameof(SYMFONIA_FK_KontoMA)); set => _Set(nameof(SYMFONIA_FK_KontoMA), value); }
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoWINIEN { get => _GetString(nameof(SYMFONIA_FK_KontoWINIEN)); set => _Set(nameof(SYMFONIA_FK_KontoWINIEN), value); }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_Rozrachunki_KontoMA { get => _GetString(nameof(SYMFONIA_FK_Rozrachunki_KontoMA)); set => _Set(nameof(SYMFONIA_FK_Rozrachunki_KontoMA), value); }
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_Rozrachunki_KontoWINIEN { get => _GetString(nameof(SYMFONIA_FK_Rozrachunki_KontoWINIEN)); set => _Set(nameof(SYMFONIA_FK_Rozrachunki_KontoWINIEN), value); }

        /// <summary>
        /// Every OPTIMA identifier below (contractor, warehouse, target database, series,
        /// registers, company, operator) returns null until set, except the report-number flag, which
        /// reads true until set.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_KASA_KONTRAHENT { get => _GetString(nameof(OPTIMA_KASA_KONTRAHENT)); set => _Set(nameof(OPTIMA_KASA_KONTRAHENT), value); }
        [NonPersistent, Delayed]
        public static string OPTIMA_FPOM_KONTRAHENT { get => _GetString(nameof(OPTIMA_FPOM_KONTRAHENT)); set => _Set(nameof(OPTIMA_FPOM_KONTRAHENT), value); }

        [NonPersistent, Delayed]
        public static string OPTIMA_NAZWA_MAGAZYNU { get => _GetString(nameof(OPTIMA_NAZWA_MAGAZYNU)); set => _Set(nameof(OPTIMA_NAZWA_MAGAZYNU), value); }

        [NonPersistent, Delayed]
        public static string OPTIMA_PracaRozproszona_BazaDocelowa { get => _GetString(nameof(OPTIMA_PracaRozproszona_BazaDocelowa)); set => _Set(nameof(OPTIMA_PracaRozproszona_BazaDocelowa), value); }
        [NonPersistent, Delayed]
        public static bool OPTIMA_NumerZapisu_NumerRaportu { get => _GetBool(nameof(OPTIMA_NumerZapisu_NumerRaportu), true); set => _Set(nameof(OPTIMA_NumerZapisu_NumerRaportu), value); }
        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_FPOM { get => _GetString(nameof(OPTIMA_SERIA_FPOM)); set => _Set(nameof(OPTIMA_SERIA_FPOM), value); }
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT { get => _GetString(nameof(OPTIMA_REJESTR_VAT)); set => _Set(nameof(OPTIMA_REJESTR_VAT), value); }
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_FOLDER { get => _GetString(nameof(OPTIMA_REJESTR_VAT_FOLDER)); set => _Set(nameof(OPTIMA_REJESTR_VAT_FOLDER), value); }
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_ZAKUP { get => _GetString(nameof(OPTIMA_REJESTR_VAT_ZAKUP)); set => _Set(nameof(OPTIMA_REJESTR_VAT_ZAKUP), value); }
        [NonPersistent, Delayed]
        public static string OPTIMA_FIRMA { get => _GetString(nameof(OPTIMA_FIRMA)); set => _Set(nameof(OPTIMA_FIRMA), value); }
        [NonPersistent, Delayed]
        public static string OPTIMA_Operator { get => _GetString(nameof(OPTIMA_Operator)); set => _Set(nameof(OPTIMA_Operator), value); }
        /// <summary>
        /// Returns null until set; any caller that builds a connection from this must handle a null
        /// password rather than expect an empty string.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_Haslo { get => _GetString(nameof(OPTIMA_Haslo)); set => _Set(nameof(OPTIMA_Haslo), value); }
    }
}
