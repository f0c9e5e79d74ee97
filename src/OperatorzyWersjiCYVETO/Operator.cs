/*
 * Shows the user accounts in the list window's grid, with a second grid docked beneath it for the
 * stored permissions of the selected account. Every change of selection rebinds that lower grid.
 * The add button goes through UstawUprawnienie, which writes through the account and then rebinds.
 * Editing the lower grid and adding both depend on the modification check.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.KontrolaUprawnien;
using CYVETO.Okna;
using DevExpress.Xpo;
using DevExpress.XtraGrid;

namespace OperatorzyWersjiCYVETO
{
    /// <summary>
    /// The operators (user accounts) window: the accounts (Uzytkownik.GenerujListe) and, below,
    /// the stored permissions of the selected one; both are saved by Zapisz.
    /// </summary>
    public class Operator : OknoListy<Uzytkownik>
    {
        /// <summary>
        /// AutoGenerateColumns is off, so only the five columns added in the constructor appear.
        /// AllowUserToAddRows is off, so new permissions come only from the toolbar button.
        /// </summary>
        public GridControl SiatkaUprawnien { get; } = new GridControl { Dock = DockStyle.Bottom, Height = 200, AutoGenerateColumns = false, AllowUserToAddRows = false };

        public Operator(uint uprawnienie)
            : base(uprawnienie, nameof(Uzytkownik.Nazwa), nameof(Uzytkownik.PelnaNazwa), nameof(Uzytkownik.Typ), nameof(Uzytkownik.Domyslne), nameof(Uzytkownik.NieAktywny), nameof(Uzytkownik.AdresEmail))
        {
            foreach (string kolumna in new[] { "Nazwa", "Modul", "Opis", "WartoscInt", "WartoscString" })
                SiatkaUprawnien.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = kolumna, HeaderText = kolumna, Name = kolumna });
            SiatkaUprawnien.ReadOnly = !Ma(UAMUprawnienie.Modyfikacja);
            // The button passes an empty name and the value 0; the stored row then appears in the
            // lower grid.
            Pasek.Items.Add(new ToolStripButton("Dodaj uprawnienie", null, (s, e) => UstawUprawnienie("", 0)) { Enabled = Ma(UAMUprawnienie.Modyfikacja) });
            Siatka.SelectionChanged += (s, e) => PokazUprawnienia();
            Controls.Add(SiatkaUprawnien);
            // This first call fills the lower grid for whatever is selected when the window opens.
            PokazUprawnienia();
        }

        protected override XPCollection<Uzytkownik> Rekordy(Session sesja) => Uzytkownik.GenerujListe(sesja);

        void PokazUprawnienia()
        {
            // The grid is bound to a fresh BindingList over a copy of Uprawnienia. Cell edits
            // change the same objects, but rows removed in the grid do not leave the collection.
            // With no selected account the grid is emptied.
            SiatkaUprawnien.DataSource = Biezacy == null ? null : new BindingList<UprawnieniaUzytkownika>(Biezacy.Uprawnienia.ToList());
        }

        /// <summary>Sets (creating it when missing) a permission of the selected account.</summary>
        public void UstawUprawnienie(string nazwa, int wartosc)
        {
            // Without a selected account, or without the modification right, nothing is written
            // even if the button is enabled.
            if (Biezacy == null || !Ma(UAMUprawnienie.Modyfikacja)) return;
            Biezacy.ZapiszUprawnienie(nazwa, "", "", wartosc, "");
            // Rebinding is needed because the grid still holds the copy taken before the new
            // permission existed.
            PokazUprawnienia();
        }
    }
}
