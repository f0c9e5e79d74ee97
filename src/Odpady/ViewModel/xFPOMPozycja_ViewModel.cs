namespace Allemex.Odpady.ViewModel
{
    /// <summary>A document line as the totals read it, with its article's price type ("int", "float" or "").</summary>
    public class xFPOMPozycja_ViewModel
    {
        public string TypArtykulu { get; set; }
        public decimal Ilosc { get; set; }
        public decimal CenaTransportu { get; set; }
    }
}
