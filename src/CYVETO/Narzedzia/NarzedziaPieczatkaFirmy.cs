using System.Windows.Forms;

namespace CYVETO.Narzedzia
{
    public class NarzedziaPieczatkaFirmy : Form
    {
        public NarzedziaPieczatkaFirmy(uint uprawnienie) { }
    }
}
