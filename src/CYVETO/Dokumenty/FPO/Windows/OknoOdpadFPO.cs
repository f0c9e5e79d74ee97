using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.KontrolaUprawnien;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using CYVETO.Okna;
using DevExpress.XtraEditors;

namespace CYVETO.Dokumenty.FPO.Windows
{
    /// <summary>
    /// The FPO waste purchase documents: the headers (date, contractor, series, warehouse) in the
    /// list, the lines (article, quantity, price) of the selected document below. Zapisz saves each
    /// document through its own Zapisz and ZapiszDoMagazynu (number, totals, stock); deleting goes
    /// through xFPOM.Usun, cancelling through xFPOM.Anuluj, both refused after the PCC declaration.
    /// </summary>
    public class OknoOdpadFPO : OknoListy<xFPOM>
    {
        public SiatkaWpisow<xFPOM, xFPOMPozycja> Pozycje { get; }
        /// <summary>The documents added or edited since the list was read; Zapisz saves these.</summary>
        readonly HashSet<xFPOM> zmienione = new HashSet<xFPOM>();

        public OknoOdpadFPO(uint uprawnienie)
            : base(uprawnienie, "Numer", "DataWystawienia", "Kontrahent", "Seria", "Magazyn", "WartoscOdpadow", "WartoscPodatku", "MasaOdpadow", "Status")
        {
            Text = "Dokumenty FPO";
            this.DodajKolumneWyboru<xFPOM, xKontrahent>("Kontrahent");
            this.DodajKolumneWyboru<xFPOM, xFPOM_SeriaDokumentow>("Seria");
            this.DodajKolumneWyboru<xFPOM, Allemex.Magazyn.Magazyn>("Magazyn");
            foreach (string kolumna in new[] { "Numer", "WartoscOdpadow", "WartoscPodatku", "MasaOdpadow", "Status" })
                Siatka.Columns[kolumna].ReadOnly = true;

            Pozycje = new SiatkaWpisow<xFPOM, xFPOMPozycja>(this, d => d.Pozycje, "Odpad", "Ilosc", "Cena", "StawkaPodatku", "CenaTransportu", "WartoscNetto") { Dock = DockStyle.Bottom, Height = 250 };
            Controls.Add(Pozycje);
            Siatka.DataSourceChanged += (s, e) => zmienione.Clear();
            Siatka.CellValueChanged += (s, e) => Oznacz(Biezacy);
            Pozycje.CellValueChanged += (s, e) => Oznacz(Biezacy);

            Pasek.Items.Add(new ToolStripButton("Dodaj pozycję", null, (s, e) => DodajPozycje()) { Enabled = Ma(UAMUprawnienie.Dodawanie) });
            Pasek.Items.Add(new ToolStripButton("Usuń pozycję", null, (s, e) => UsunPozycje(Pozycje.CurrentRow?.DataBoundItem as xFPOMPozycja)) { Enabled = Ma(UAMUprawnienie.Modyfikacja) });
            Pasek.Items.Add(new ToolStripButton("Anuluj dokument", null, (s, e) => Anuluj(Biezacy)) { Enabled = Ma(UAMUprawnienie.Modyfikacja) });
        }

        void Oznacz(xFPOM dokument) { if (dokument != null) zmienione.Add(dokument); }

        /// <summary>A new document, selected so its lines show below (saved by Zapisz).</summary>
        public override xFPOM Dodaj()
        {
            xFPOM dokument = base.Dodaj();
            Oznacz(dokument);
            if (dokument != null && Siatka.Rows.Count > Lista.IndexOf(dokument))
                Siatka.CurrentCell = Siatka.Rows[Lista.IndexOf(dokument)].Cells[0];
            return dokument;
        }

        /// <summary>A new line of the selected document.</summary>
        public xFPOMPozycja DodajPozycje()
        {
            Oznacz(Biezacy);
            return Pozycje.Dodaj();
        }

        /// <summary>Takes the line off its document (deleted from the database by Zapisz).</summary>
        public void UsunPozycje(xFPOMPozycja pozycja)
        {
            if (pozycja == null || !Ma(UAMUprawnienie.Modyfikacja)) return;
            Oznacz(pozycja.Dokument);
            pozycja.Dokument.UsunPozycje(pozycja);
            Pozycje.Pokaz();
        }

        /// <summary>Saves the added and edited documents: their numbers, totals and stock rows.</summary>
        public override void Zapisz()
        {
            Siatka.EndEdit();
            Pozycje.EndEdit();
            foreach (xFPOM dokument in zmienione.ToList())
                if (dokument.Zapisz())
                    dokument.ZapiszDoMagazynu();
            zmienione.Clear();
            Siatka.Refresh();
            Pozycje.Refresh();
        }

        public override void Usun(xFPOM dokument)
        {
            if (dokument == null || !Ma(UAMUprawnienie.Usuwanie)) return;
            if (!dokument.Usun())
            {
                Odmowa("usunąć");
                return;
            }
            Lista.Remove(dokument);
        }

        public void Anuluj(xFPOM dokument)
        {
            if (dokument == null || !Ma(UAMUprawnienie.Modyfikacja)) return;
            if (!dokument.Anuluj())
                Odmowa("anulować");
            Siatka.Refresh();
        }

        static void Odmowa(string czynnosc)
            => XtraMessageBox.Show($"Deklaracja PCC do tego dokumentu została wysłana, dokumentu nie można {czynnosc}.", "Dokumenty FPO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
}
