using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Allemex.KontrolaUprawnien;
using DevExpress.Xpo;
using DevExpress.XtraGrid;

namespace CYVETO.Okna
{
    /// <summary>
    /// Grid of one kind of entry of the card selected in a list window, edited in the grid and
    /// saved with the window's Zapisz; adding and deleting follow the window's rights mask.
    /// </summary>
    public class SiatkaWpisow<TKarta, TWpis> : GridControl, SiatkaWpisow where TKarta : XPBaseObject where TWpis : XPBaseObject
    {
        readonly OknoListy<TKarta> okno;
        readonly Func<TKarta, XPCollection<TWpis>> wpisy;

        public SiatkaWpisow(OknoListy<TKarta> okno, Func<TKarta, XPCollection<TWpis>> wpisy, params string[] kolumny)
        {
            this.okno = okno;
            this.wpisy = wpisy;
            Dock = DockStyle.Fill;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            ReadOnly = okno.Siatka.ReadOnly;
            foreach (string kolumna in kolumny)
            {
                // A reference to another record is picked from all records of its class.
                Type typ = typeof(TWpis).GetProperty(kolumna).PropertyType;
                if (typeof(XPBaseObject).IsAssignableFrom(typ))
                    this.DodajKolumneWyboru(kolumna, () => (IList)Activator.CreateInstance(typeof(XPCollection<>).MakeGenericType(typ), okno.Sesja));
                else Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = kolumna, HeaderText = kolumna, Name = kolumna });
            }
            okno.Siatka.CurrentCellChanged += (s, e) => Pokaz();
        }

        /// <summary>
        /// Shows the entries of the card selected in the window, bound as a new list each time (the
        /// grid keeps its position in a list it was bound to before, past the end after a delete).
        /// </summary>
        public void Pokaz()
        {
            DataSource = null;
            if (okno.Biezacy != null) DataSource = wpisy(okno.Biezacy).ToList();
        }

        void SiatkaWpisow.Dodaj() => Dodaj();

        /// <summary>A new entry of the selected card (saved by the window's Zapisz).</summary>
        public TWpis Dodaj()
        {
            if (okno.Biezacy == null || !okno.Ma(UAMUprawnienie.Dodawanie)) return null;
            var wpis = (TWpis)Activator.CreateInstance(typeof(TWpis), okno.Sesja);
            wpisy(okno.Biezacy).Add(wpis);
            Pokaz();
            return wpis;
        }

        public void Usun()
        {
            if (!(CurrentRow?.DataBoundItem is TWpis wpis) || !okno.Ma(UAMUprawnienie.Usuwanie)) return;
            wpis.Delete();
            okno.Sesja.CommitChanges();
            Pokaz();
        }
    }

    /// <summary>What a list window does with the entry grid in front: add or delete an entry.</summary>
    public interface SiatkaWpisow
    {
        void Dodaj();
        void Usun();
    }
}
