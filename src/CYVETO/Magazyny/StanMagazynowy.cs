using System.Windows.Forms;

namespace CYVETO.Magazyny
{
    public class StanMagazynowy : Form
    {
        public StanMagazynowy(uint uprawnienie) { }
        public enum WybraneWidoki { StanMagazynowy, StanMagazynowy_BezCeny }
    }
}
