namespace Allemex.Dodatki.Slowniki
{
    /// <summary>Role of a contractor on a document (xKontrahent.OkreslTyp).</summary>
    public enum RodzajKontrahenta { Nieokreslony, Kontrahent, Dostawca, Transportujacy }

    /// <summary>Document kinds; PZ..KPZ is the range of intake documents (FZ, KFZ, RR, KRR, PW lie in it).</summary>
    public enum RodzajDokumentu { PZ, FZ, KFZ, RR, KRR, PW, KPZ, KPO, WZ, FS, KFS }

    /// <summary>Contractor role a document kind sets (xDokument.Rodzaj.TypDostawcy); 0 = not set.</summary>
    public enum TypDostawcy { Nieokreslony, Dostawca, Kontrahent }

    /// <summary>Country of a contractor's address; decides the postcode format.</summary>
    public enum KodKraju { PL, DE, CZ, SK, LT, UA, Inny }

    public enum Kontrahent_RodzajTransakcji { Krajowa, WewnatrzWspolnotowa, Eksport }

    public enum RodzajPlatnosci { Gotowka, Przelew, Karta }
}
