namespace Allemex.Dodatki.ViewModel
{
    /// <summary>The name typed in the Formularz_Nazwa dialog.</summary>
    public class Nazwa_ViewModel
    {
        public string Nazwa { get; set; }
    }
}
