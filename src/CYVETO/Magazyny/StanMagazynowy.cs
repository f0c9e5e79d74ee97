using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Magazyn;
using Allemex.OdpadyCennik;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace CYVETO.Magazyny
{
    /// <summary>
    /// Stock levels: per warehouse and waste code, the quantity the documents' warehouse effects
    /// left (their stock rows summed, in kg and Mg) and its value at the price list's price for the
    /// code. Opened under the "bez ceny" view name the window shows no prices or values.
    /// </summary>
    public class StanMagazynowy : XtraForm
    {
        public enum WybraneWidoki { StanMagazynowy, StanMagazynowy_BezCeny }

        public class Pozycja
        {
            public string Magazyn { get; set; }
            public string KodOdpadu { get; set; }
            public decimal Ilosc_kg { get; set; }
            public decimal Ilosc_Mg { get; set; }
            public decimal Cena { get; set; }
            public decimal Wartosc { get; set; }
        }

        static readonly string[] Ceny = { "Cena", "Wartosc" };

        public GridControl Siatka { get; } = new GridControl { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false };
        public List<Pozycja> Stany { get; private set; }
        public bool BezCeny => Text == Widoki.WidokNazwa(WybraneWidoki.StanMagazynowy_BezCeny);

        public StanMagazynowy(uint uprawnienie)
        {
            foreach (string kolumna in new[] { "Magazyn", "KodOdpadu", "Ilosc_kg", "Ilosc_Mg" }.Concat(Ceny))
                Siatka.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = kolumna, HeaderText = kolumna.Replace('_', ' '), Name = kolumna });
            var pasek = new ToolStrip();
            pasek.Items.Add(new ToolStripButton("Odśwież", null, (s, e) => Odswiez()));
            Controls.Add(Siatka);
            Controls.Add(pasek);
            Odswiez();
        }

        /// <summary>The view is decided by the title the main window gives the window.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            foreach (string kolumna in Ceny) Siatka.Columns[kolumna].Visible = !BezCeny;
        }

        public void Odswiez()
        {
            using (var sesja = new Session(XpoDefault.DataLayer))
            {
                var cennik = new XPCollection<PozycjaCennika>(sesja).GroupBy(p => p.KodOdpadu).ToDictionary(g => g.Key ?? "", g => g.First());
                Stany = new XPCollection<RuchMagazynowy>(sesja)
                    .GroupBy(r => new { Magazyn = r.Magazyn?.Nazwa, r.KodOdpadu })
                    .Select(g =>
                    {
                        // A row's quantity is in its article's unit: TypCeny "float" Mg, else kg.
                        decimal kg = g.Sum(r => r.Artykul?.TypCeny == "float" ? r.Ilosc * 1000 : r.Ilosc);
                        cennik.TryGetValue(g.Key.KodOdpadu ?? "", out PozycjaCennika cena);
                        var p = new Pozycja { Magazyn = g.Key.Magazyn, KodOdpadu = g.Key.KodOdpadu, Ilosc_kg = kg, Ilosc_Mg = kg / 1000, Cena = cena?.Cena ?? 0 };
                        p.Wartosc = Math.Round(p.Cena * (cena?.Jednostka == "kg" ? p.Ilosc_kg : p.Ilosc_Mg), 2);
                        return p;
                    })
                    .OrderBy(p => p.Magazyn).ThenBy(p => p.KodOdpadu).ToList();
            }
            Siatka.DataSource = Stany;
        }
    }
}
