/*
 * List window of KEOK cards with four entry grids, one per tab, each reading its own collection of
 * the current card. The add and remove buttons act on the grid of whichever tab is selected when
 * clicked. In pick mode a double click on a card stores it in Wybrany and closes the window with
 * OK.
 */
using System.Windows.Forms;
using Allemex.KontrolaUprawnien;
using Allemex.Odpady.Model;
using CYVETO.Okna;

namespace CYVETO.Dokumenty.KEOK
{
    /// <summary>
    /// The municipal waste record cards (KEOK) with the received, handed-on, processed and
    /// accepted entries of the selected card in tabs below. Opened with wybor = true it picks a
    /// card: a double click sets Wybrany and closes the window with OK.
    /// </summary>
    public class KEOK_Lista : OknoListy<Allemex.Odpady.Model.KEOK>
    {
        public SiatkaWpisow<Allemex.Odpady.Model.KEOK, KEOK_Odebrane> Odebrane { get; }
        public SiatkaWpisow<Allemex.Odpady.Model.KEOK, KEOK_Przekazanie> Przekazanie { get; }
        public SiatkaWpisow<Allemex.Odpady.Model.KEOK, KEOK_Przetwarzanie> Przetwarzanie { get; }
        public SiatkaWpisow<Allemex.Odpady.Model.KEOK, KEOK_Przyjecie> Przyjecie { get; }
        /// <summary>
        /// Stays null unless a card is picked in pick mode.
        /// </summary>
        public Allemex.Odpady.Model.KEOK Wybrany { get; private set; }

        public KEOK_Lista(bool wybor, uint uprawnienie) : base(uprawnienie, "Numer", "Rok")
        {
            Text = "Karty ewidencji odpadów komunalnych";
            Odebrane = new SiatkaWpisow<Allemex.Odpady.Model.KEOK, KEOK_Odebrane>(this, k => k.Odebrane, "DataPrzejecia", "NumerKPOK", "MasaOdebrana", "InformacjeDodatkowe", "OsobaSporzadzajaca");
            Przekazanie = new SiatkaWpisow<Allemex.Odpady.Model.KEOK, KEOK_Przekazanie>(this, k => k.Przekazanie, "DataPrzekazania", "NumerKPOK", "NumerKPO", "Kontrahent", "MasaPrzekazana", "PrzekazanieZaGranice", "KrajPrzekazania", "OsobaSporzadzajaca");
            Przetwarzanie = new SiatkaWpisow<Allemex.Odpady.Model.KEOK, KEOK_Przetwarzanie>(this, k => k.Przetwarzanie, "DataPrzetworzenia", "MasaPrzetworzona", "Proces", "SposobGospodarowania", "Instalacja", "OsobaSporzadzajaca");
            Przyjecie = new SiatkaWpisow<Allemex.Odpady.Model.KEOK, KEOK_Przyjecie>(this, k => k.Przyjecie, "DataPrzyjecia", "OdebraneKPOK", "NumerKPOK", "OdebraneKPO", "NumerKPO", "MasaPrzyjeta", "NazwaInstalacji", "OsobaSporzadzajaca");
            var zakladki = new TabControl { Dock = DockStyle.Bottom, Height = 250 };
            // The array is typed (string, Control) so the four differently typed grids fit in one
            // list; tab captions differ from the property names.
            foreach (var (nazwa, siatka) in new (string, Control)[] { ("Odebrane", Odebrane), ("Przekazane", Przekazanie), ("Przetworzone", Przetwarzanie), ("Przyjęte", Przyjecie) })
                zakladki.TabPages.Add(new TabPage(nazwa) { Controls = { siatka } });
            Controls.Add(zakladki);
            // Casts the first control of the selected tab, which relies on each tab holding only
            // its grid, as added above; the local function is called on each click, so the buttons
            // follow the selected tab.
            SiatkaWpisow Aktywna() => (SiatkaWpisow)zakladki.SelectedTab.Controls[0];
            Pasek.Items.Add(new ToolStripButton("Dodaj wpis", null, (s, e) => Aktywna().Dodaj()) { Enabled = Ma(UAMUprawnienie.Dodawanie) });
            Pasek.Items.Add(new ToolStripButton("Usuń wpis", null, (s, e) => Aktywna().Usun()) { Enabled = Ma(UAMUprawnienie.Usuwanie) });
            // The handler exists only in pick mode; otherwise a double click does nothing extra.
            if (wybor)
                Siatka.CellDoubleClick += (s, e) => { Wybrany = Biezacy; DialogResult = DialogResult.OK; Close(); };
        }
    }
}
