using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace CYVETO.Okna
{
    /// <summary>
    /// A list window's column whose value is picked from a list (records of another class, values of
    /// an enum); the list is read again from the window's session each time the window refreshes.
    /// A text column of the same name, if the window has one, is replaced in its place.
    /// </summary>
    public static class KolumnaWyboru
    {
        public static DataGridViewComboBoxColumn DodajKolumneWyboru<T>(this OknoListy<T> okno, string wlasciwosc, Func<IList> lista) where T : XPBaseObject
        {
            var kolumna = new DataGridViewComboBoxColumn { DataPropertyName = wlasciwosc, HeaderText = wlasciwosc.Replace('_', ' '), Name = wlasciwosc, DataSource = lista() };
            okno.Siatka.DataSourceChanged += (s, e) => kolumna.DataSource = lista();
            var tekstowa = okno.Siatka.Columns[wlasciwosc];
            if (tekstowa == null) okno.Siatka.Columns.Add(kolumna);
            else
            {
                kolumna.HeaderText = tekstowa.HeaderText;
                int i = tekstowa.Index;
                okno.Siatka.Columns.Remove(tekstowa);
                okno.Siatka.Columns.Insert(i, kolumna);
            }
            return kolumna;
        }

        /// <summary>A reference to a record of class TW, picked from all its records.</summary>
        public static DataGridViewComboBoxColumn DodajKolumneWyboru<T, TW>(this OknoListy<T> okno, string wlasciwosc) where T : XPBaseObject where TW : XPBaseObject
            => okno.DodajKolumneWyboru(wlasciwosc, () => new XPCollection<TW>(okno.Sesja).ToList());
    }
}
