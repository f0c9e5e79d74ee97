using System.Windows.Forms;

namespace CYVETO.Kontrahenci
{
    public class Okno : Form
    {
        public Okno(uint uprawnienie) { }
        public void OdswiezInformacje(WidokInformacjeOKontrahencie_ViewModel widok) { }
    }
}
