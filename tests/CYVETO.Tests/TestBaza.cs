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

        /// <summary>Presses the window's toolbar button of that text.</summary>
        public static void Nacisnij(Control okno, string przycisk)
            => okno.Controls.OfType<ToolStrip>().SelectMany(p => p.Items.OfType<ToolStripButton>()).First(b => b.Text == przycisk).PerformClick();

        /// <summary>
        /// Works a grid cell as a user does: into edit, the text typed or the item of that text picked
        /// from the drop-down (the last item when none is given), then on to the next cell. Returns
        /// the text the cell took.
        /// </summary>
        public static string Wpisz(DataGridView siatka, int wiersz, string kolumna, string tekst = null)
        {
            siatka.CurrentCell = siatka.Rows[wiersz].Cells[kolumna];
            Assert.True(siatka.BeginEdit(true));
            if (siatka.EditingControl is ComboBox lista)
            {
                lista.SelectedIndex = tekst == null ? lista.Items.Count - 1 : lista.FindStringExact(tekst);
                tekst = lista.Text;
            }
            else siatka.EditingControl.Text = tekst;
            siatka.CurrentCell = siatka.Rows[wiersz].Cells[(siatka.CurrentCell.ColumnIndex + 1) % siatka.ColumnCount];
            Assert.False(siatka.IsCurrentCellInEditMode, kolumna);
            return tekst;
        }
    }
}
