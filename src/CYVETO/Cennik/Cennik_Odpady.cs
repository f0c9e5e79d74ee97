using System.Windows.Forms;

namespace CYVETO.Cennik
{
    public class Cennik_Odpady : Form
    {
        public Cennik_Odpady(uint uprawnienie) { }
    }
}
