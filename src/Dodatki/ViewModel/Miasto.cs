namespace Allemex.Dodatki.ViewModel
{
    /// <summary>A city with its postcode, for the city/postcode picker (xKontrahent.GenerujMiasta).</summary>
    public class Miasto
    {
        public Miasto(string nazwaMiasta, string kodPocztowy)
        {
            NazwaMiasta = nazwaMiasta;
            KodPocztowy = kodPocztowy;
        }

        public string NazwaMiasta { get; set; }
        public string KodPocztowy { get; set; }
    }
}
