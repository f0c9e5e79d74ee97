using Allemex.Kasa;
using CYVETO.Okna;

namespace CYVETO.Kasy
{
    /// <summary>The cash registers with the balance of their documents.</summary>
    public class OknoRejestryKasowe : OknoListy<xRejestrKasowy>
    {
        public OknoRejestryKasowe(uint uprawnienie) : base(uprawnienie, "Nazwa", "Saldo")
        {
            Text = "Rejestry kasowe";
        }
    }
}
