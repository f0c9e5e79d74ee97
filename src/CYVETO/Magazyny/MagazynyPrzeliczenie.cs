using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Magazyn;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace CYVETO.Magazyny
{
    /// <summary>
    /// Shares of products in a period: for the documents of one kind (the kind their stock rows
    /// carry; "Dokument.X" names kind X), each product's mass in kg and its share of the whole.
    /// With przekazanie the mass handed over (leaving the warehouse) counts, otherwise the mass
    /// received.
    /// </summary>
    public class MagazynyPrzeliczenie : XtraForm
    {
        public class Udzial
        {
            public string Produkt { get; set; }
            public decimal Masa_kg { get; set; }
            public decimal Udzial_procent { get; set; }
        }

        readonly string rodzajDokumentu;
        readonly bool przekazanie;
        public DateTimePicker DataOd { get; } = new DateTimePicker { Value = new DateTime(DateTime.Today.Year, 1, 1) };
        public DateTimePicker DataDo { get; } = new DateTimePicker { Value = DateTime.Today };
        public GridControl Siatka { get; } = new GridControl { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        public List<Udzial> Udzialy { get; private set; }

        public MagazynyPrzeliczenie(uint uprawnienie, string rodzajDokumentu, bool przekazanie)
        {
            this.rodzajDokumentu = rodzajDokumentu.Substring(rodzajDokumentu.LastIndexOf('.') + 1);
            this.przekazanie = przekazanie;
            var pasek = new ToolStrip();
            pasek.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("Od"), new ToolStripControlHost(DataOd), new ToolStripLabel("Do"), new ToolStripControlHost(DataDo),
                new ToolStripButton("Przelicz", null, (s, e) => Przelicz()) });
            Controls.Add(Siatka);
            Controls.Add(pasek);
            Przelicz();
        }

        public void Przelicz()
        {
            using (var sesja = new Session(XpoDefault.DataLayer))
            {
                var masy = new XPCollection<RuchMagazynowy>(sesja)
                    .Where(r => r.TypDokumentu == rodzajDokumentu && r.Data.Date >= DataOd.Value.Date && r.Data.Date <= DataDo.Value.Date && (przekazanie ? r.Ilosc < 0 : r.Ilosc > 0))
                    .GroupBy(r => r.Artykul?.Nazwa ?? r.KodOdpadu)
                    // A row's quantity is in its article's unit: TypCeny "float" Mg, else kg.
                    .Select(g => new Udzial { Produkt = g.Key, Masa_kg = Math.Abs(g.Sum(r => r.Artykul?.TypCeny == "float" ? r.Ilosc * 1000 : r.Ilosc)) })
                    .OrderByDescending(u => u.Masa_kg).ToList();
                decimal razem = masy.Sum(u => u.Masa_kg);
                foreach (var u in masy) u.Udzial_procent = razem == 0 ? 0 : Math.Round(u.Masa_kg * 100 / razem, 2);
                Udzialy = masy;
            }
            Siatka.DataSource = Udzialy;
        }
    }
}
