namespace Allemex.Odpady.ViewModel
{
    /// <summary>The fraction a processing line's output falls into.</summary>
    public enum RodzajFrakcji_ViewModel
    {
        Metale,
        TworzywaSztuczne,
        Inne
    }
}
