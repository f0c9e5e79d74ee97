using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace CYVETO.Funkcje.PolaczenieSQL
{
    /// <summary>
    /// An SQL profile: a named set of servers (for SQLite: folders holding database files), with
    /// the user and password for each program type (1 and 2).
    /// </summary>
    public class ProfilSQL
    {
        public string Nazwa { get; set; }
        public List<string> Adresy { get; set; } = new List<string>();
        public List<int> Porty { get; set; } = new List<int>();
        public List<string> Uzytkownicy { get; set; } = new List<string>();
        public List<string> Hasla { get; set; } = new List<string>();

        static T Wartosc<T>(List<T> lista, int typ) => typ >= 1 && typ <= lista.Count ? lista[typ - 1] : default(T);

        public string GlownyAdres(int typ) => Wartosc(Adresy, typ);
        public int GlownyPort(int typ) => Wartosc(Porty, typ);
        public string GlownyUzytkownik(int typ) => Wartosc(Uzytkownicy, typ);
        public string GlownyHaslo(int typ) => Wartosc(Hasla, typ);
    }

    /// <summary>The SQL profiles kept in the user settings (UstawieniaPolaczeniaSQL) and the one loaded.</summary>
    public static class PolaczenieProfileSQL
    {
        public static ProfilSQL ProfilSQL { get; set; }

        public static ProfilSQL WczytajProfilSQL(string nazwa)
        {
            string profile = Properties.Settings.Default.UstawieniaPolaczeniaSQL;
            if (string.IsNullOrEmpty(profile)) return null;
            return JsonConvert.DeserializeObject<List<ProfilSQL>>(profile).FirstOrDefault(p => p.Nazwa == nazwa);
        }
    }
}
