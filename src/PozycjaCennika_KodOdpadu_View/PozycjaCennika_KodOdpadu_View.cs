/*
 * Reduces the downloaded price-list table to one entry per waste code with its name. It writes
 * that list as JSON beside the price-list cache and reads it back through the same helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Cache = PozycjaCennika_View.PozycjaCennika_View;

namespace PozycjaCennika_KodOdpadu_View
{
    /// <summary>The waste codes the downloaded price list covers, kept in the local cache.</summary>
    public class PozycjaCennika_KodOdpadu_View
    {
        public string KodOdpadu { get; set; }
        public string Nazwa { get; set; }

        /// <summary>
        /// Same folder as the price-list cache, so both files live in one directory.
        /// </summary>
        public static string Plik => Path.Combine(Path.GetDirectoryName(Cache.Plik), "PozycjaCennika_KodOdpadu_View.json");

        public static void SerializePozycjaCennika_KodOdpadu(DataTable pozycje)
        {
            // A null table leaves the cached file as it was.
            if (pozycje == null) return;
            // One entry per code, named from the first row of its group; for example, two rows of
            // code X with different names give the earlier row's name.
            var lista = pozycje.Rows.Cast<DataRow>()
                .GroupBy(r => Convert.ToString(r["KodOdpadu"]))
                .Select(g => new PozycjaCennika_KodOdpadu_View { KodOdpadu = g.Key, Nazwa = Convert.ToString(g.First()["Nazwa"]) })
                .ToList();
            Cache.Zapisz(Plik, lista);
        }

        public static List<PozycjaCennika_KodOdpadu_View> Wczytaj() => Cache.Wczytaj<PozycjaCennika_KodOdpadu_View>(Plik);
    }
}
