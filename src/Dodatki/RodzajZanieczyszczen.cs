namespace Allemex.Dodatki
{
    /// <summary>How a line's contamination is given: as a percent of the mass or as a mass.</summary>
    public enum RodzajZanieczyszczen
    {
        Procent,
        Masa
    }
}
