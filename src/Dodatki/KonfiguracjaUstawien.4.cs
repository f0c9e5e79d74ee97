using DevExpress.Xpo;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    [Persistent("konfiguracja_ustawien")]
    [OptimisticLocking(true)]
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        /// <summary>
        /// Every setting here is a static property with a fixed getter and an empty setter, so
        /// assignments are silently discarded and reads always return the constant shown.
        /// NonPersistent keeps them out of the konfiguracja_ustawien table, and XPO maps instance
        /// members, so these statics are never loaded or saved.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Synchronizacja_TypTerminarza { get => 0; set { } }
        [NonPersistent, Delayed]
        public static string Synchronizacja_Terminarz_OkresloneGodziny { get => null; set { } }
        [NonPersistent, Delayed]
        public static string Synchronizacja_OkresloneMinuty { get => null; set { } }
        [NonPersistent, Delayed]
        public static string Synchronizacja_Terminarz_KopiaZapasowa { get => null; set { } }

        /// <summary>
        /// Both backup folders return null; path operations on them fail unless callers check for
        /// null first.
        /// </summary>
        [NonPersistent, Delayed]
        public static string KopiaZapasowa_FolderLokalny { get => null; set { } }
        [NonPersistent, Delayed]
        public static string KopiaZapasowa_FolderZdalny { get => null; set { } }


        /// <summary>
        /// Returns true while the statement text below returns null, so code that prints the
        /// statement when this flag is set receives no text.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_DrukujOswiadczenieVAT { get => true; set { } }
        [NonPersistent, Delayed]
        public static string FPOM_OswiadczenieVAT { get => null; set { } }

        /// <summary>
        /// Export prefix, register, document type and series all return null, so exports built from
        /// them get no prefix or series unless the caller substitutes a value.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FPOM_EksportSymfonia_PrzedrostekNumeru { get => null; set { } }

        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_RejestrVAT { get => null; set { } }
        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_TypDK { get => null; set { } }
        [NonPersistent, Delayed]
        public static string EksportFPOM_SymfoniaHandel_Seria { get => null; set { } }

        [NonPersistent, Delayed]
        public static bool KEO_Uproszczona_PokazujKPO { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool KEO_NieDrukujZer { get => true; set { } }

        [NonPersistent, Delayed]
        public static bool KEOP_SumujWytworzoneOdpady { get => true; set { } }
        
        [NonPersistent, Delayed]
        public static bool KEOP_Drukuj_PelneDaneBudowy { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool KEOP_DrukujPodsumowanie { get => true; set { } }

        /// <summary>
        /// Both transfer-treatment flags are fixed to true together; where code tests them in
        /// sequence, the first test checked always wins.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KEO_TraktujPrzekazanieJakoWytworzenie { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool KEO_Uproszczona_PokazujTylkoObceKPO { get => true; set { } }

        [NonPersistent, Delayed]
        public static bool KEO_Traktuj_PrzekazanieJakoPrzyjecie { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_FPOM { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_UKS { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool KEO_DrukujPodsumowanie { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool KEO_Sumowanie_DWO { get => true; set { } }

        /// <summary>
        /// The price change and its position-only variant both return true at once, so callers that
        /// branch on the pair always take the combination where both are set.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_AutomatycznieZmieniajCene { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool FPOM_AutomatycznieZmieniajCene_TylkoPozycja { get => true; set { } }
        /// <summary>
        /// Integer print-mode and copy-count settings all return 0; a caller that uses a copy count
        /// of 0 directly as a loop bound or copy total prints nothing.
        /// </summary>
        [NonPersistent, Delayed]
        public static int FPOM_Lista_RodzajWydruku { get => 0; set { } }
        /// <summary>
        /// Fixed to true, so the over-1000 check is always requested; nothing stored can turn it
        /// off.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPO_SprawdzajPrzekroczenie1000 { get => true; set { } }

        [NonPersistent, Delayed]
        public static bool FPOM_BezKasy { get => true; set { } }
        /// <summary>
        /// Both submission flags are fixed to true, so every caller sees submission as enabled
        /// whatever the user chose.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_BDO_Przeslij { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool UKS_BDO_Przeslij { get => true; set { } }

        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_PytajKopia { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_WysunPapier { get => true; set { } }

        [NonPersistent, Delayed]
        public static bool UKS_Sprzet_BezKasy { get => true; set { } }
        [NonPersistent, Delayed]
        public static int UKS_Sprzet_LiczbaKopii { get => 0; set { } }
        [NonPersistent, Delayed]
        public static int UKS_Sprzet_RodzajWydruku { get => 0; set { } }
        [NonPersistent, Delayed]
        public static int UKS_Odpady_LiczbaKopii { get => 0; set { } }
        [NonPersistent, Delayed]
        public static bool UKS_Sprzet_TylkoNazwa { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool UKS_Odpady_BezKasy { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool UKS_ZbiorczeKW { get => true; set { } }

        [NonPersistent, Delayed]
        public static int KEO_DrukowanieListy { get => 0; set { } }

        [NonPersistent, Delayed]
        public static int RWOdpady_DrukowaniePozycji { get => 0; set { } }
        [NonPersistent, Delayed]
        public static bool RWOdpady_WyliczajSrednia { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool RWOdpady_DrukujKierowce { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool RWOdpady_DrukujKomentarz { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool RWOdpady_Drukuj_OpisyPozycji { get => true; set { } }

        [NonPersistent, Delayed]
        public static bool PWOdpady_Drukuj_OpisyPozycji { get => true; set { } }
        [NonPersistent, Delayed]
        public static bool PWOdpady_DrukujKomentarz { get => true; set { } }

        /// <summary>
        /// Account numbers for both ledger pairs return null; callers composing export entries must
        /// handle a missing account.
        /// </summary>
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoMA { get => null; set { } }
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_KontoWINIEN { get => null; set { } }

        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_Rozrachunki_KontoMA { get => null; set { } }
        [NonPersistent, Delayed]
        public static string SYMFONIA_FK_Rozrachunki_KontoWINIEN { get => null; set { } }

        /// <summary>
        /// Every OPTIMA identifier below (contractor, warehouse, target database, series,
        /// registers, company, operator) returns null, except the report-number flag, which is
        /// fixed to true.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_KASA_KONTRAHENT { get => null; set { } }
        [NonPersistent, Delayed]
        public static string OPTIMA_FPOM_KONTRAHENT { get => null; set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_NAZWA_MAGAZYNU { get => null; set { } }

        [NonPersistent, Delayed]
        public static string OPTIMA_PracaRozproszona_BazaDocelowa { get => null; set { } }
        [NonPersistent, Delayed]
        public static bool OPTIMA_NumerZapisu_NumerRaportu { get => true; set { } }
        [NonPersistent, Delayed]
        public static string OPTIMA_SERIA_FPOM { get => null; set { } }
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT { get => null; set { } }
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_FOLDER { get => null; set { } }
        [NonPersistent, Delayed]
        public static string OPTIMA_REJESTR_VAT_ZAKUP { get => null; set { } }
        [NonPersistent, Delayed]
        public static string OPTIMA_FIRMA { get => null; set { } }
        [NonPersistent, Delayed]
        public static string OPTIMA_Operator { get => null; set { } }
        /// <summary>
        /// Always returns null; any caller that builds a connection from this must handle a null
        /// password rather than expect an empty string.
        /// </summary>
        [NonPersistent, Delayed]
        public static string OPTIMA_Haslo { get => null; set { } }
    }
}
