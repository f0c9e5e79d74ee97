using System.Windows.Forms;
using Allemex.Odpady;
using CYVETO.Okna;

namespace CYVETO.Towary.KodyOdpadow
{
    /// <summary>The waste catalogue: codes, names and whether the waste is hazardous.</summary>
    public class KodyOdpadow_Lista : OknoListy<xKodOdpadu>
    {
        public KodyOdpadow_Lista(uint uprawnienie) : base(uprawnienie, "Kod", "Nazwa")
        {
            Text = Widoki.WidokNazwa(Widoki.KodyOdpadow_Lista);
        }
    }
}
