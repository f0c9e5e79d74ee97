namespace Allemex.Dodatki.ViewModel
{
    /// <summary>The GTU goods-and-services class of a sales line (JPK), or none.</summary>
    public enum Slownik_KlasaGTU
    {
        Brak,
        GTU_01, GTU_02, GTU_03, GTU_04, GTU_05, GTU_06, GTU_07, GTU_08, GTU_09, GTU_10, GTU_11, GTU_12, GTU_13
    }
}
