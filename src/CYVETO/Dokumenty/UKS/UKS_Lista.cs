using System.Windows.Forms;

namespace CYVETO.Dokumenty.UKS
{
    public class UKS_Lista : Form
    {
        public UKS_Lista(uint uprawnienie) { }
    }
}
