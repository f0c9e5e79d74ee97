using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace PozycjaCennika_View
{
    /// <summary>
    /// A position of the price list downloaded from the management service, kept in a local cache
    /// file so the price-list window can read it without the service.
    /// </summary>
    public class PozycjaCennika_View
    {
        public string KodOdpadu { get; set; }
        public string Nazwa { get; set; }
        public decimal Cena { get; set; }
        public string Jednostka { get; set; }

        public static string Plik => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CYVETO", "PozycjaCennika_View.json");

        /// <summary>Writes the downloaded table into the cache; with nothing downloaded the cache stays as it was.</summary>
        public static void SerializePozycjaCennika(DataTable pozycje)
        {
            if (pozycje == null) return;
            var lista = pozycje.Rows.Cast<DataRow>().Select(r => new PozycjaCennika_View
            {
                KodOdpadu = Convert.ToString(r["KodOdpadu"]),
                Nazwa = Convert.ToString(r["Nazwa"]),
                Cena = r["Cena"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Cena"]),
                Jednostka = Convert.ToString(r["Jednostka"]),
            }).ToList();
            Zapisz(Plik, lista);
        }

        public static List<PozycjaCennika_View> Wczytaj() => Wczytaj<PozycjaCennika_View>(Plik);

        internal static void Zapisz<T>(string plik, List<T> lista)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            File.WriteAllText(plik, JsonConvert.SerializeObject(lista, Formatting.Indented));
        }

        internal static List<T> Wczytaj<T>(string plik)
        {
            return File.Exists(plik) ? JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(plik)) : new List<T>();
        }
    }
}
