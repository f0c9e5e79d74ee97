using System.Windows.Forms;

namespace CYVETO.Kasy
{
    public class ExportKlasyka : Form
    {
        public ExportKlasyka(uint uprawnienie) { }
    }
}
