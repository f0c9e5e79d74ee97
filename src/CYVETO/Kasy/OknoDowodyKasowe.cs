using System.Windows.Forms;

namespace CYVETO.Kasy
{
    public class OknoDowodyKasowe : Form
    {
        public OknoDowodyKasowe(uint uprawnienie, bool wplaty) { }
    }
}
