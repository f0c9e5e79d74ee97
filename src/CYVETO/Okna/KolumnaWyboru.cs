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
    /// </summary>
    public static class KolumnaWyboru
    {
        public static DataGridViewComboBoxColumn DodajKolumneWyboru<T>(this OknoListy<T> okno, string wlasciwosc, Func<IList> lista) where T : XPBaseObject
        {
            var kolumna = new DataGridViewComboBoxColumn { DataPropertyName = wlasciwosc, HeaderText = wlasciwosc.Replace('_', ' '), Name = wlasciwosc, DataSource = lista() };
            okno.Siatka.DataSourceChanged += (s, e) => kolumna.DataSource = lista();
            okno.Siatka.Columns.Add(kolumna);
            return kolumna;
        }

        /// <summary>A reference to a record of class TW, picked from all its records.</summary>
        public static DataGridViewComboBoxColumn DodajKolumneWyboru<T, TW>(this OknoListy<T> okno, string wlasciwosc) where T : XPBaseObject where TW : XPBaseObject
            => okno.DodajKolumneWyboru(wlasciwosc, () => new XPCollection<TW>(okno.Sesja).ToList());
    }
}
