using DevExpress.Xpo;

namespace Allemex.API.Helpers
{
    /// <summary>The program's databases: Podmiotowe is the connected database.</summary>
    public static class Baza
    {
        public enum Typ
        {
            Podmiotowe
        }

        public static IDataLayer GetDataLayer(Typ typ)
        {
            return XpoDefault.DataLayer;
        }
    }
}
