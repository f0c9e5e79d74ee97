using System.Windows.Forms;

namespace CYVETO.Kasy
{
    public class OknoRejestryKasowe : Form
    {
        public OknoRejestryKasowe(uint uprawnienie) { }
    }
}
