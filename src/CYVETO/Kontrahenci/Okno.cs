using System;
using System.Windows.Forms;
using Allemex.Dodatki.ViewModel;
using Allemex.KontrolaUprawnien;
using Allemex.Kontrahenci;
using CYVETO.Okna;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace CYVETO.Kontrahenci
{
    /// <summary>
    /// The contractors list: search (xKontrahent.Znajdz_Lista), add, edit, delete (only when
    /// CzyMoznaUsunac allows), copy under a new name, the VAT white-list check of the selected
    /// contractor, its data card and what the view model says beside the list.
    /// </summary>
    public class Okno : OknoListy<xKontrahent>
    {
        public readonly ToolStripTextBox PoleSzukaj = new ToolStripTextBox { Width = 200 };
        public readonly RichEditControl PanelDane = new RichEditControl { Dock = DockStyle.Right, Width = 320, ReadOnly = true };
        public readonly Label Informacje = new Label { Dock = DockStyle.Bottom, Height = 22 };
        string szukany;

        public Okno(uint uprawnienie)
            : base(uprawnienie, "NazwaSkrocona", "Nazwa", "NIP", "Pesel", "REGON", "Ulica", "NumerDomu", "KodPocztowy", "Miasto", "Telefon", "BialaKsiega_StatusVAT", "Nieaktywny")
        {
            Pasek.Items.AddRange(new ToolStripItem[] {
                new ToolStripSeparator(), PoleSzukaj, new ToolStripButton("Szukaj", null, (s, e) => Szukaj(PoleSzukaj.Text)),
                new ToolStripButton("Kopiuj", null, (s, e) => UtworzKopie()) { Enabled = Ma(UAMUprawnienie.Dodawanie) },
                new ToolStripButton("Sprawdź status VAT", null, (s, e) => Pokaz(SprawdzStatusVAT())) { Enabled = Ma(UAMUprawnienie.Modyfikacja) } });
            PoleSzukaj.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Szukaj(PoleSzukaj.Text); };
            Siatka.SelectionChanged += (s, e) => xKontrahent.PokazDane(Biezacy, PanelDane);
            Controls.Add(PanelDane);
            Controls.Add(Informacje);
            PanelDane.SendToBack();
            Informacje.SendToBack();
        }

        /// <summary>The first stage of Znajdz_Lista that matches (NIP, short name, full name); all when nothing does.</summary>
        protected override CriteriaOperator Kryteria => string.IsNullOrEmpty(szukany) ? null : xKontrahent.Znajdz_Lista(Sesja, szukany).Criteria;

        public void Szukaj(string tekst)
        {
            szukany = string.IsNullOrWhiteSpace(tekst) ? null : "%" + tekst.Trim() + "%";
            Odswiez();
        }

        protected override bool MoznaUsunac(xKontrahent rekord)
        {
            Blad_ViewModel wynik = rekord.CzyMoznaUsunac();
            if (!wynik.Jakosc)
                XtraMessageBox.Show(wynik.Informacja, "Nie można usunąć kontrahenta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return wynik.Jakosc;
        }

        /// <summary>Copies the selected (saved) contractor under the name asked for, then lists again.</summary>
        public void UtworzKopie()
        {
            if (Biezacy == null || Biezacy.Id == 0 || !Ma(UAMUprawnienie.Dodawanie)) return;
            xKontrahent.UtworzKopie(Biezacy.Id);
            Odswiez();
        }

        /// <summary>Checks the selected contractor in the VAT white list on today's date and saves the answer.</summary>
        public Blad_ViewModel SprawdzStatusVAT()
        {
            if (Biezacy == null || !Ma(UAMUprawnienie.Modyfikacja)) return null;
            Blad_ViewModel wynik = Biezacy.SprawdzStatusVAT(DateTime.Today);
            Sesja.CommitChanges();
            Siatka.Refresh();
            return wynik;
        }

        static void Pokaz(Blad_ViewModel wynik)
        {
            if (wynik != null)
                XtraMessageBox.Show(wynik.Informacja, "Status VAT", MessageBoxButtons.OK, wynik.Blad ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        /// <summary>Shows what the view model carries: the rights the window was opened with.</summary>
        public void OdswiezInformacje(WidokInformacjeOKontrahencie_ViewModel widok)
        {
            string prawa = "";
            foreach (UAMUprawnienie p in new[] { UAMUprawnienie.Odczyt, UAMUprawnienie.Dodawanie, UAMUprawnienie.Modyfikacja, UAMUprawnienie.Usuwanie })
                if ((widok.Uprawnienie & (uint)p) != 0) prawa += (prawa == "" ? "" : ", ") + p;
            Informacje.Text = "Uprawnienia: " + (prawa == "" ? "brak" : prawa);
        }
    }
}
