namespace Allemex.Dodatki
{
    /// <summary>
    /// How waste is managed: recovery (R processes) or disposal (D processes).
    /// </summary>
    public enum MetodaPrzetwarzania
    {
        Odzysk,
        Unieszkodliwianie
    }
}
