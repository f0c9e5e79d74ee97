namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// The company's role on a BDO card; selects which cards a search returns.
    /// </summary>
    public enum Kontekst_ViewModel
    {
        Przekazujacy,
        Transportujacy,
        Przejmujacy
    }
}
