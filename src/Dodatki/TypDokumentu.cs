namespace Allemex.Dodatki
{
    /// <summary>The kind of a source document a processing line was taken from.</summary>
    public enum TypDokumentu
    {
        EBOK,
        PPO,
        INW,
        FPO
    }
}
