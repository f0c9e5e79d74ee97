namespace Allemex.Dodatki
{
    /// <summary>Who carries the goods of a protocol.</summary>
    public enum RodzajTransportu
    {
        Wlasny,
        Kontrahenta,
        Spedycja,
        Inny
    }
}
