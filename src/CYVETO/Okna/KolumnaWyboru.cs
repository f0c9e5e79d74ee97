using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace CYVETO.Okna
{
    public static class KolumnaWyboru
    {
        /// <summary>
        /// Turns the list window's column of a reference (to R) into a drop-down of the R records of
        /// the window's session, shown by their ToString; the choice is read again whenever the list is.
        /// </summary>
        public static void Wyborem<T, R>(this OknoListy<T> okno, string nazwa) where T : XPBaseObject where R : class
        {
            var siatka = okno.Siatka;
            var stara = siatka.Columns[nazwa];
            var kolumna = new DataGridViewComboBoxColumn { DataPropertyName = nazwa, HeaderText = stara.HeaderText, Name = nazwa };
            int i = stara.Index;
            siatka.Columns.Remove(stara);
            siatka.Columns.Insert(i, kolumna);
            void Wczytaj() => kolumna.DataSource = new XPCollection<R>(okno.Sesja).ToList();
            siatka.DataSourceChanged += (s, e) => Wczytaj();
            Wczytaj();
        }
    }
}
