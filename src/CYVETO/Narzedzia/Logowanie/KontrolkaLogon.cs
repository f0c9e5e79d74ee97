using Allemex.Modul.Program;

namespace CYVETO.Narzedzia.Logowanie
{
    /// <summary>The texts of the logon and information panel.</summary>
    public static class KontrolkaLogon
    {
        public static string Uprawnienia { get; private set; } = "";
        public static string Akcyza { get; private set; } = "";
        public static string KPO { get; private set; } = "";
        public static string KPOK { get; private set; } = "";
        public static string DecyzjeBDO { get; private set; } = "";

        public static void AktualizujInformacjeOUprawnieniach()
        {
            Uprawnienia = "Zalogowany: " + Allemex.Dodatki.Uzytkownik.NazwaZalogowanego;
        }

        public static void AktualizujInformacjeOAkcyzie()
        {
            Akcyza = Domyslne.Akcyza ? "Akcyza: włączona" : "Akcyza: wyłączona";
        }

        public static void AktualizujInformacjeOKPO() { KPO = ""; }

        public static void AktualizujInformacjeOKPOK() { KPOK = ""; }

        public static void AktualizujInformacjeODecyzjachBDO() { DecyzjeBDO = ""; }
    }
}
