namespace Allemex.Dodatki.ViewModel
{
    /// <summary>Kind of the message a Blad_ViewModel carries.</summary>
    public enum TypKomunikatu
    {
        Informacja
    }
}
