using System.Windows.Forms;

namespace Allemex.Odpady.Okna
{
    public class OpcjePomocnicze_Kontener : Form
    {
        public OpcjePomocnicze_Kontener(bool katalogOdczyt, bool paragonFiskalny, bool dowodWewnetrzny, bool wezwanieDoZaplaty, bool porzadekOdczyt) { }
    }
}
