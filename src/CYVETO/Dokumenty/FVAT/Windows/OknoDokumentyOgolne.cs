using System.Windows.Forms;

namespace CYVETO.Dokumenty.FVAT.Windows
{
    public class OknoDokumentyOgolne : Form
    {
        public OknoDokumentyOgolne(uint uprawnienie) { }
    }
}
