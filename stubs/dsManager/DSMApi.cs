// Stand-in for the maker's management and licence service client (dsManager), which can't be had
// here. It is a licence server that always refuses: there is no key and no licence level that
// unlocks anything, and nothing in it can be set to grant one.
namespace CYVETO.dsManager
{
    public enum LicencjaWaznoscEnum { Brak, Komplet }

    public static class DSMApi
    {
        /// <summary>The licence level the service grants: always none.</summary>
        public static LicencjaWaznoscEnum LicencjaEnum => LicencjaWaznoscEnum.Brak;

        /// <summary>The client's licence key: the service issued none.</summary>
        public static string PobierzKlucz() => "";

        public static int PobierzIDKlucza() => 0;

        /// <summary>The SQL profile the service keeps for this client: none is kept.</summary>
        public static string PobierzProfilSQL(string profil) => "";

        /// <summary>Usage tracking: the refused client's reports are not kept.</summary>
        public static void SledzDzialanie(int miejsce, int widok, uint uprawnienie) { }
    }
}
