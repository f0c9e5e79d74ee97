using System.Windows.Forms;

namespace CYVETO.Towary.KodyOdpadow
{
    public class KodyOdpadow_Lista : Form
    {
        public KodyOdpadow_Lista(uint uprawnienie) { }
    }
}
