/*
 * Edits the firm's record through one unit of work that lives as long as the form. The constructor
 * loads the record, builds one tab per group of properties with editors bound by property name,
 * and fixes once whether editing is allowed. Edits go straight into the record through data
 * binding, and images are read from files as byte arrays. Zapisz then validates, saves and
 * commits, and closing the form disposes the session without committing.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Allemex.KontrolaUprawnien;
using Allemex.Ustawienia;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace CYVETO.Narzedzia
{
    /// <summary>
    /// The firm's stamp: an editor of the firm's single record (xPieczatka) with its identity,
    /// addresses, branch, BDO account, logo and stamp image. Saving needs the Modyfikacja right
    /// (Dodawanie when the record is new).
    /// </summary>
    public class NarzedziaPieczatkaFirmy : XtraForm
    {
        public uint Uprawnienie { get; }
        /// <summary>
        /// Disposed in Dispose, together with the Firma record it owns.
        /// </summary>
        public UnitOfWork Sesja { get; } = new UnitOfWork(XpoDefault.DataLayer);
        public xPieczatka Firma { get; }
        public PictureBox PodgladLogo { get; } = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        public PictureBox PodgladPieczatki { get; } = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        public ToolStripButton PrzyciskZapisz { get; }
        readonly bool edycja;

        public NarzedziaPieczatkaFirmy(uint uprawnienie)
        {
            Uprawnienie = uprawnienie;
            Firma = DB.DB.Firma(Sesja);
            // Computed once, so editors, image buttons and PrzyciskZapisz all follow the rights as
            // they stood at opening.
            edycja = Ma(Firma.Id == 0 ? UAMUprawnienie.Dodawanie : UAMUprawnienie.Modyfikacja);

            var zakladki = new TabControl { Dock = DockStyle.Fill };
            // Each name must be a property of xPieczatka, because Strona looks it up by
            // reflection; any other name makes the constructor throw.
            zakladki.TabPages.Add(Strona("Firma", "Nazwa", "NIP", "REGON", "NumerRejestrowy", "NumerPKD", "Telefon", "Fax", "AdresEmail", "StronaWWW", "UrzadSkarbowy"));
            zakladki.TabPages.Add(Strona("Adres", "Ulica", "NrDomu", "NrLokalu", "KodPocztowy", "Miasto", "Poczta", "Gmina", "Powiat", "Wojewodztwo", "KodKraju"));
            zakladki.TabPages.Add(Strona("Miejsce działalności", "MiejsceProwadzeniaDzialalnosci", "MiejsceProwadzenia_Ulica", "MiejsceProwadzenia_NrDomu",
                "MiejsceProwadzenia_NrLokalu", "MiejsceProwadzenia_KodPocztowy", "MiejsceProwadzenia_Miasto", "MiejsceProwadzenia_Telefon"));
            zakladki.TabPages.Add(Strona("Oddział", "LokalnyOddzial_Nazwa", "LokalnyOddzial_Ulica", "LokalnyOddzial_NrDomu", "LokalnyOddzial_NrLokalu",
                "LokalnyOddzial_KodPocztowy", "LokalnyOddzial_Miasto", "LokalnyOddzial_Telefon"));
            var bdo = Strona("BDO", "NumerRejestrowy_BDO", "BDO_UUID", "BDO_NazwaUzytkownika", "BDO_Haslo", "BDO_KontoTestowe",
                "Wytwarzanie", "Zbieranie", "Odzysk", "Unieszkodliwianie", "OdbiorKomunalnych");
            ((TextBox)bdo.Controls.Find("BDO_Haslo", true)[0]).UseSystemPasswordChar = true;
            zakladki.TabPages.Add(bdo);
            var obrazy = new TabPage("Logo i pieczątka");
            // Two equal columns: the top row sizes to the load buttons and the bottom row gives
            // the rest to the two previews.
            var uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            uklad.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            uklad.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            uklad.Controls.Add(Wczytaj("Wczytaj logo...", nameof(xPieczatka.LogoFirmy)), 0, 0);
            uklad.Controls.Add(Wczytaj("Wczytaj pieczątkę...", nameof(xPieczatka.Pieczatka)), 1, 0);
            uklad.Controls.Add(PodgladLogo, 0, 1);
            uklad.Controls.Add(PodgladPieczatki, 1, 1);
            obrazy.Controls.Add(uklad);
            zakladki.TabPages.Add(obrazy);
            // Obraz returns null for missing or empty bytes, leaving the preview blank.
            PodgladLogo.Image = Obraz(Firma.LogoFirmy);
            PodgladPieczatki.Image = Obraz(Firma.Pieczatka);

            var pasek = new ToolStrip();
            PrzyciskZapisz = new ToolStripButton("Zapisz", null, (s, e) => Zapisz()) { Enabled = edycja };
            pasek.Items.Add(PrzyciskZapisz);
            Controls.Add(zakladki);
            Controls.Add(pasek);
        }

        /// <summary>
        /// Every bit of the right must be set in the mask: for a right flag of 4, a mask of 6 gives
        /// 6 &amp; 4 = 4 and holds, while a mask of 3 gives 0 and fails.
        /// </summary>
        public bool Ma(UAMUprawnienie prawo) => (Uprawnienie & (uint)prawo) == (uint)prawo;

        /// <summary>A page with a labelled editor bound to each named property of the record.</summary>
        TabPage Strona(string tytul, params string[] pola)
        {
            var strona = new TabPage(tytul);
            var uklad = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            uklad.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (string pole in pola)
            {
                // Bool properties get a check box, which is disabled without editing rights; all
                // others get a text editor, which becomes read-only.
                Control edytor = typeof(xPieczatka).GetProperty(pole).PropertyType == typeof(bool)
                    ? (Control)new CheckBox { Name = pole, Enabled = edycja }
                    : new TextEdit { Name = pole, ReadOnly = !edycja, Dock = DockStyle.Fill };
                // OnPropertyChanged writes each change into the record at once; it reaches the
                // database only when Zapisz commits.
                edytor.DataBindings.Add(edytor is CheckBox ? "Checked" : "Text", Firma, pole, true, DataSourceUpdateMode.OnPropertyChanged);
                // Label and editor fill the two columns in turn, so each pair forms a row;
                // "LokalnyOddzial_Nazwa" is labelled "LokalnyOddzial Nazwa".
                uklad.Controls.Add(new Label { Text = pole.Replace('_', ' '), AutoSize = true, Anchor = AnchorStyles.Left });
                uklad.Controls.Add(edytor);
            }
            strona.Controls.Add(uklad);
            return strona;
        }

        Button Wczytaj(string napis, string wlasciwosc)
        {
            var przycisk = new Button { Text = napis, AutoSize = true, Enabled = edycja };
            przycisk.Click += (s, e) =>
            {
                // Cancelling the dialog leaves the record unchanged.
                using (var okno = new OpenFileDialog { Filter = "Obrazy|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Wszystkie pliki|*.*" })
                    if (okno.ShowDialog(this) == DialogResult.OK) WczytajObraz(wlasciwosc, okno.FileName);
            };
            return przycisk;
        }

        /// <summary>Puts the image file into the record's logo (LogoFirmy, also keeping its path) or stamp (Pieczatka) and shows it.</summary>
        public void WczytajObraz(string wlasciwosc, string plik)
        {
            byte[] dane = File.ReadAllBytes(plik);
            // Any name other than LogoFirmy goes to Pieczatka.
            if (wlasciwosc == nameof(xPieczatka.LogoFirmy))
            {
                Firma.LogoFirmy = dane;
                // The logo keeps the path it was loaded from alongside its bytes.
                Firma.Logo = plik;
                PodgladLogo.Image = Obraz(dane);
            }
            else
            {
                Firma.Pieczatka = dane;
                PodgladPieczatki.Image = Obraz(dane);
            }
        }

        static Image Obraz(byte[] dane) => dane == null || dane.Length == 0 ? null : Image.FromStream(new MemoryStream(dane));

        /// <summary>Writes the record to the database when the rights allow it.</summary>
        public void Zapisz()
        {
            // Repeats the button's check, so a call from code also respects the rights.
            if (!edycja) return;
            // Validate pushes the focused editor's pending value into the record before it is
            // saved.
            Validate();
            Firma.Save();
            // Save only marks the record in the unit of work; CommitChanges writes it.
            Sesja.CommitChanges();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Sesja.Dispose();
            base.Dispose(disposing);
        }
    }
}
