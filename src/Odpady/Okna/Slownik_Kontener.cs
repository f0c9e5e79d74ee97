using System.Windows.Forms;

namespace Allemex.Odpady.Okna
{
    public class Slownik_Kontener : Form
    {
        public Slownik_Kontener() { }
    }
}
