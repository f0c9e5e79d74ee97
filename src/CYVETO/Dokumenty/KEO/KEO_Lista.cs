/*
 * List window of xKEO cards with a grid of the current card's entries below it and toolbar buttons
 * that add or remove entries in that grid.
 */
using System.Windows.Forms;
using Allemex.KontrolaUprawnien;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using CYVETO.Okna;

namespace CYVETO.Dokumenty.KEO
{
    /// <summary>The waste record cards (KEO) with the entries of the selected card below.</summary>
    public class KEO_Lista : OknoListy<xKEO>
    {
        public SiatkaWpisow<xKEO, xKEO_Pozycja> Pozycje { get; }

        /// <summary>
        /// nameof keeps the column names tied to the xKEO properties, so a rename changes both
        /// together.
        /// </summary>
        public KEO_Lista(uint uprawnienie) : base(uprawnienie, nameof(xKEO.Numer), nameof(xKEO.Rok), nameof(xKEO.KodOdpadu), nameof(xKEO.KEZSEiE))
        {
            Text = "Karty ewidencji odpadów";
            this.DodajKolumneWyboru<xKEO, xKodOdpadu>(nameof(xKEO.KodOdpadu));
            // The KEZSEiE column shows each record's Kod.
            this.DodajKolumneWyboru<xKEO, KEZSEiE>(nameof(xKEO.KEZSEiE)).DisplayMember = nameof(KEZSEiE.Kod);
            // The entries grid reads each card's lines through k => k.Pozycje.
            Pozycje = new SiatkaWpisow<xKEO, xKEO_Pozycja>(this, k => k.Pozycje, nameof(xKEO_Pozycja.Data), nameof(xKEO_Pozycja.Masa), nameof(xKEO_Pozycja.Opis));
            // The grid sits in a bottom panel 250 pixels high.
            Controls.Add(new Panel { Dock = DockStyle.Bottom, Height = 250, Controls = { Pozycje } });
            // The rights are checked once here, so the buttons keep this state while the window is
            // open.
            Pasek.Items.Add(new ToolStripButton("Dodaj wpis", null, (s, e) => Pozycje.Dodaj()) { Enabled = Ma(UAMUprawnienie.Dodawanie) });
            Pasek.Items.Add(new ToolStripButton("Usuń wpis", null, (s, e) => Pozycje.Usun()) { Enabled = Ma(UAMUprawnienie.Usuwanie) });
        }
    }
}
