using System.Windows.Forms;

namespace CYVETO.Dokumenty.FPO.Windows
{
    public class OknoOdpadFPO : Form
    {
        public OknoOdpadFPO(uint uprawnienie) { }
    }
}
