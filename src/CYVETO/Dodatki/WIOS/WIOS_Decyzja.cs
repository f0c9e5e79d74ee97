using System.Windows.Forms;

namespace CYVETO.Dodatki.WIOS
{
    public class WIOS_Decyzja : Form
    {
        public WIOS_Decyzja(uint uprawnienie) { }
    }
}
