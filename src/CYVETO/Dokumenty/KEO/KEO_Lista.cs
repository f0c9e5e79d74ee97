using System.Windows.Forms;

namespace CYVETO.Dokumenty.KEO
{
    public class KEO_Lista : Form
    {
        public KEO_Lista(uint uprawnienie) { }
    }
}
