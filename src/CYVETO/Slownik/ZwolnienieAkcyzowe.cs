using System.Windows.Forms;

namespace CYVETO.Slownik
{
    public class ZwolnienieAkcyzowe : Form
    {
        public ZwolnienieAkcyzowe(uint uprawnienie) { }
    }
}
