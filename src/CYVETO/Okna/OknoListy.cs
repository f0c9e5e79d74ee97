using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Allemex.KontrolaUprawnien;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace CYVETO.Okna
{
    /// <summary>
    /// The shared list window: the records of one persistent class from the connected database in
    /// a grid, with adding, editing (in the grid), deleting and saving as the rights mask allows.
    /// Each list window of the program is a thin subclass naming its class and columns.
    /// </summary>
    public class OknoListy<T> : XtraForm, OknoListy where T : XPBaseObject
    {
        public uint Uprawnienie { get; }
        public UnitOfWork Sesja { get; private set; }
        public GridControl Siatka { get; } = new GridControl { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false };
        public BindingList<T> Lista { get; private set; }
        protected readonly ToolStrip Pasek = new ToolStrip();
        readonly ToolStripButton przyciskDodaj, przyciskUsun, przyciskZapisz;

        public OknoListy(uint uprawnienie, params string[] kolumny)
        {
            Uprawnienie = uprawnienie;
            foreach (string kolumna in kolumny)
                Siatka.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = kolumna, HeaderText = kolumna.Replace('_', ' '), Name = kolumna });
            przyciskDodaj = new ToolStripButton("Dodaj", null, (s, e) => Dodaj()) { Enabled = Ma(UAMUprawnienie.Dodawanie) };
            przyciskUsun = new ToolStripButton("Usuń", null, (s, e) => Usun(Biezacy)) { Enabled = Ma(UAMUprawnienie.Usuwanie) };
            przyciskZapisz = new ToolStripButton("Zapisz", null, (s, e) => Zapisz()) { Enabled = Ma(UAMUprawnienie.Dodawanie) || Ma(UAMUprawnienie.Modyfikacja) };
            Pasek.Items.AddRange(new ToolStripItem[] { przyciskDodaj, przyciskUsun, przyciskZapisz, new ToolStripButton("Odśwież", null, (s, e) => Odswiez()) });
            Siatka.ReadOnly = !Ma(UAMUprawnienie.Modyfikacja) && !Ma(UAMUprawnienie.Dodawanie);
            Controls.Add(Siatka);
            Controls.Add(Pasek);
            Odswiez();
        }

        public bool Ma(UAMUprawnienie prawo) => (Uprawnienie & (uint)prawo) == (uint)prawo;

        /// <summary>Which records the window lists; all by default.</summary>
        protected virtual CriteriaOperator Kryteria => null;

        /// <summary>The records the window lists, read in its session.</summary>
        protected virtual XPCollection<T> Rekordy(Session sesja) => new XPCollection<T>(sesja, Kryteria, null);

        public T Biezacy => Siatka.CurrentRow?.DataBoundItem as T;

        /// <summary>Reads the records again; unsaved changes are dropped.</summary>
        public void Odswiez()
        {
            Sesja?.Dispose();
            Sesja = new UnitOfWork(XpoDefault.DataLayer);
            Lista = new BindingList<T>(Rekordy(Sesja).ToList());
            Siatka.DataSource = Lista;
        }

        /// <summary>A new record of the window's class, added to the list (saved by Zapisz).</summary>
        public virtual T Dodaj()
        {
            if (!Ma(UAMUprawnienie.Dodawanie)) return null;
            var nowy = (T)Activator.CreateInstance(typeof(T), Sesja);
            Lista.Add(nowy);
            return nowy;
        }

        /// <summary>Whether the record may be deleted; the window tells the user why not.</summary>
        protected virtual bool MoznaUsunac(T rekord) => true;

        public virtual void Usun(T rekord)
        {
            if (rekord == null || !Ma(UAMUprawnienie.Usuwanie) || !MoznaUsunac(rekord)) return;
            Lista.Remove(rekord);
            rekord.Delete();
            Sesja.CommitChanges();
        }

        public virtual void Zapisz()
        {
            Siatka.EndEdit();
            Sesja.CommitChanges();
        }
    }

    /// <summary>What the program does with any list window: refresh it when the database changes.</summary>
    public interface OknoListy
    {
        void Odswiez();
    }
}
