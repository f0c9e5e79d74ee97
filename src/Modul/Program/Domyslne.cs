/*
 * Exposes the program's ini switches as booleans, plus two in-memory cockpit scale flags.
 */
using CYVETO;

namespace Allemex.Modul.Program
{
    /// <summary>The program's switches, read from its ini file (1 = on).</summary>
    public static class Domyslne
    {
        /// <summary>
        /// Only the exact text "1" counts as on; any other result, such as "true" or " 1", reads as
        /// off. Each property calls this on every get, so nothing is cached here and an ini change
        /// shows at the next read.
        /// </summary>
        static bool Wlaczone(string klucz) => Wspolne.WczytajZIni(klucz) == "1";

        public static bool Akcyza => Wlaczone("Akcyza");
        public static bool Pojazdy => Wlaczone("Pojazdy");
        public static bool ListaDowodowZakupu => Wlaczone("ListaDowodowZakupu");
        public static bool KokpitDisScrollBar => Wlaczone("KokpitDisScrollBar");
        public static bool Podsumowania_Transakcji => Wlaczone("Podsumowania_Transakcji");
        public static bool Uzywaj_Faktura_Korekta => Wlaczone("Uzywaj_Faktura_Korekta");
        public static bool Uzywaj_Faktura_WE_Korekta => Wlaczone("Uzywaj_Faktura_WE_Korekta");
        public static bool frmPokazNazwaUzytkownika => Wlaczone("frmPokazNazwaUzytkownika");
        public static bool frmPasekStanuNazwaBazy => Wlaczone("frmPasekStanuNazwaBazy");
        public static bool frmPasekStanuOpisBazy => Wlaczone("frmPasekStanuOpisBazy");
        public static bool frmPasekStanuAdresSerwera => Wlaczone("frmPasekStanuAdresSerwera");
        public static bool Kasa => Wlaczone("Kasa");
    }

    /// <summary>The cockpit's scale.</summary>
    public static class Podzialka
    {
        /// <summary>
        /// Plain static flags: they start false, last for the process and are neither read from nor
        /// written to the ini here.
        /// </summary>
        public static bool KokpitSuwmiarkaWidoczna { get; set; }
        public static bool Uzywaj { get; set; }
    }
}
