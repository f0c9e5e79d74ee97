using System.Windows.Forms;

namespace CYVETO.Dokumenty.KEOK
{
    public class KEOK_Lista : Form
    {
        public KEOK_Lista(bool wybor, uint uprawnienie) { }
    }
}
