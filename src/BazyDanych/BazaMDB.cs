using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ADOX;

namespace Allemex.BazyDanych
{
    public class BazaMDB
    {
        private CatalogClass katalog;
        private string nazwa_pliku;
        private OleDbConnection polaczenie;
        private bool polaczenie_otwarte;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void KompaktujBaze(string nazwa_pliku)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BazaMDB()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Otworz(string plik)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Utworz(string plik)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Zamknij()
        {
        }

        public string NazwaPliku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        public OleDbConnection Polaczenie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public bool PolaczenieOtwarte
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return false;
            }
        }
    }
}
