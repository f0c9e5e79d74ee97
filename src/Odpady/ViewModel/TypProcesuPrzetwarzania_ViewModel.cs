namespace Allemex.Odpady.ViewModel
{
    /// <summary>Whether a processing line recovers (MetodaOdzysku) or disposes of (MetodaUnieszkodliwiania) the waste.</summary>
    public enum TypProcesuPrzetwarzania_ViewModel
    {
        Odzysk,
        Unieszkodliwianie
    }
}
