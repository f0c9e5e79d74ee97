using System.Windows.Forms;

namespace CYVETO
{
    public static partial class Widoki
    {
        public static class PWK
        {
            public class PWK_Lista : Form
            {
                public PWK_Lista(uint uprawnienie) { }
            }
        }
    }
}
