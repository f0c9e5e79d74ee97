/*
 * List window of xUKS documents with a grid of the current document's waste lines below it.
 * Selecting a row reloads that grid; the toolbar button creates a line bound to the current
 * document and redisplays the lines.
 */
using System.Linq;
using System.Windows.Forms;
using Allemex.Dokumenty.UKS;
using Allemex.KontrolaUprawnien;
using Allemex.Kontrahenci;
using CYVETO.Okna;
using DevExpress.XtraGrid;

namespace CYVETO.Dokumenty.UKS
{
    /// <summary>The UKS documents; below the list, the waste lines of the selected document.</summary>
    public class UKS_Lista : OknoListy<xUKS>
    {
        public readonly GridControl SiatkaPozycji = new GridControl { Dock = DockStyle.Bottom, Height = 200, AutoGenerateColumns = false, AllowUserToAddRows = false };

        public UKS_Lista(uint uprawnienie) : base(uprawnienie, "Numer", "Data", "Kontrahent")
        {
            Text = "Dokumenty UKS";
            this.DodajKolumneWyboru<xUKS, xKontrahent>("Kontrahent");
            foreach (string kolumna in new[] { "KodOdpadu", "Nazwa", "Masa" })
                SiatkaPozycji.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = kolumna, HeaderText = kolumna, Name = kolumna });
            // Copied once here, so later changes to Siatka.ReadOnly do not reach this grid.
            SiatkaPozycji.ReadOnly = Siatka.ReadOnly;
            // Either the add or the modify right enables the button.
            Pasek.Items.Add(new ToolStripButton("Dodaj pozycję", null, (s, e) => DodajPozycje(Biezacy)) { Enabled = Ma(UAMUprawnienie.Dodawanie) || Ma(UAMUprawnienie.Modyfikacja) });
            Siatka.SelectionChanged += (s, e) => PokazPozycje();
            Controls.Add(SiatkaPozycji);
            // Sent to the back so it is docked first and takes the bottom edge.
            SiatkaPozycji.SendToBack();
        }

        void PokazPozycje()
        {
            // A list copy of the lines; with no current document the grid gets null and empties.
            SiatkaPozycji.DataSource = Biezacy?.Pozycje.ToList();
        }

        /// <summary>A new waste line of the document (saved by Zapisz).</summary>
        public xUKS_Pozycja DodajPozycje(xUKS dokument)
        {
            // A read-only line grid blocks new lines as well.
            if (dokument == null || SiatkaPozycji.ReadOnly) return null;
            var pozycja = new xUKS_Pozycja(Sesja) { Dokument = dokument };
            // The grid is reloaded from Biezacy, so the new line shows when dokument is the
            // current document.
            PokazPozycje();
            return pozycja;
        }
    }
}
