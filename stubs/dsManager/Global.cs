// Stand-in for the maker's management service client (dsManagerAPI), which can't be had here.
// Behind the refused licence the service gives nothing: no blocked keys and no price list.
using System.Collections.Generic;
using System.Data;

namespace dsManagerAPI
{
    public static class Global
    {
        public static List<string> PobierzListeZablokowanychUzytkownikow() => new List<string>();

        public static DataTable PobierzCennik_DoTablicy(int sha) => null;
    }
}
