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
        public readonly GridControl SiatkaPozycji = new GridControl { Dock = DockStyle.Bottom, Height = 200, AllowUserToAddRows = false };

        public UKS_Lista(uint uprawnienie) : base(uprawnienie, "Numer", "Data", "Kontrahent")
        {
            Text = "Dokumenty UKS";
            this.Wyborem<xUKS, xKontrahent>("Kontrahent");
            SiatkaPozycji.ReadOnly = Siatka.ReadOnly;
            Pasek.Items.Add(new ToolStripButton("Dodaj pozycję", null, (s, e) => DodajPozycje(Biezacy)) { Enabled = Ma(UAMUprawnienie.Dodawanie) || Ma(UAMUprawnienie.Modyfikacja) });
            Siatka.SelectionChanged += (s, e) => PokazPozycje();
            Controls.Add(SiatkaPozycji);
            SiatkaPozycji.SendToBack();
        }

        void PokazPozycje()
        {
            SiatkaPozycji.DataSource = null;
            SiatkaPozycji.Columns.Clear();
            if (Biezacy != null) SiatkaPozycji.DataSource = Biezacy.Pozycje.ToList();
            foreach (var kolumna in new[] { "Id", "Dokument" }.Where(k => SiatkaPozycji.Columns.Contains(k)))
                SiatkaPozycji.Columns[kolumna].Visible = false;
        }

        /// <summary>A new waste line of the document (saved by Zapisz).</summary>
        public xUKS_Pozycja DodajPozycje(xUKS dokument)
        {
            if (dokument == null || SiatkaPozycji.ReadOnly) return null;
            var pozycja = new xUKS_Pozycja(Sesja) { Dokument = dokument };
            PokazPozycje();
            return pozycja;
        }
    }
}
