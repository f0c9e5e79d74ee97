using System;

namespace Allemex.KontrolaUprawnien
{
    /// <summary>The rights to a view, as bits of the mask a window gets.</summary>
    [Flags]
    public enum UAMUprawnienie : uint
    {
        Brak = 0,
        Odczyt = 1,
        Dodawanie = 2,
        Modyfikacja = 4,
        Usuwanie = 8,
        Wszystkie = Odczyt | Dodawanie | Modyfikacja | Usuwanie
    }

    /// <summary>What an item of a view requires.</summary>
    public enum Uprawnienia { wymaga_Odczytu = 1, wymaga_Zapisu = 2 }

    /// <summary>Rights ids of the program's entities.</summary>
    public static class EntitiesUAM
    {
        public static class DowodyWewnetrzne { public const int IDUAM = 101; }
        public static class StanyMagazynowe { public const int IDUAM = 102; }
        public static class DowodyKasowe { public const int IDUAM = 103; }
        public static class RejestryKasowe { public const int IDUAM = 104; }
        public static class DokumentyKEO { public const int IDUAM = 105; }
        public static class DokumentyKPOK { public const int IDUAM = 106; }
        public static class DokumentyOgolne { public const int IDUAM = 107; }
        public static class DokumentyKEOK { public const int IDUAM = 108; }
    }

    public static class Operatorzy
    {
        public const int Lista = 50;
    }
}
