using System.Windows.Forms;

namespace CYVETO.Magazyny
{
    public class MagazynyPrzeliczenie : Form
    {
        public MagazynyPrzeliczenie(uint uprawnienie, string rodzajDokumentu, bool przekazanie) { }
    }
}
