using System.Windows.Forms;

namespace Allemex.Odpady.Okna
{
    public class Terminarz_OkresOdbioru : Form
    {
        public Terminarz_OkresOdbioru(uint uprawnienie) { }
    }
}
