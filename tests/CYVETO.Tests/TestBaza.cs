using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Funkcje.PolaczenieSQL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CYVETO.Tests
{
    /// <summary>A fresh database file for a test, connected through the program's own connection code.</summary>
    public static class TestBaza
    {
        public static string Nowa()
        {
            string plik = Path.Combine(Path.GetTempPath(), "cyveto-test-" + Guid.NewGuid().ToString("N") + ".db");
            PolaczenieSQL.Ustaw(plik);
            return plik;
        }

        /// <summary>Runs an action that opens modal message boxes, answering each with its default button; returns how many were shown.</summary>
        public static int ZamykajKomunikaty(Action akcja)
        {
            int ile = 0;
            var otwarte = Application.OpenForms.Cast<Form>().ToList();
            using (var zegar = new Timer { Interval = 100 })
            {
                zegar.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !otwarte.Contains(f)).ToList())
                    {
                        ile++;
                        f.Close();
                    }
                };
                zegar.Start();
                akcja();
            }
            return ile;
        }
    }
}
