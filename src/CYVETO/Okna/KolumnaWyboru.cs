using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace CYVETO.Okna
{
    /// <summary>
    /// A grid column whose value is picked from a list (records of another class, values of
    /// an enum); the list is read again from the window's session each time the window refreshes.
    /// A text column of the same name, if the window has one, is replaced in its place.
    /// </summary>
    public static class KolumnaWyboru
    {
        public static DataGridViewComboBoxColumn DodajKolumneWyboru(this DataGridView siatka, string wlasciwosc, Func<IList> lista)
        {
            var kolumna = new DataGridViewComboBoxColumn { DataPropertyName = wlasciwosc, HeaderText = wlasciwosc.Replace('_', ' '), Name = wlasciwosc, CellTemplate = new KomorkaWyboru(), DataSource = lista() };
            siatka.DataSourceChanged += (s, e) => kolumna.DataSource = lista();
            var tekstowa = siatka.Columns[wlasciwosc];
            if (tekstowa == null) siatka.Columns.Add(kolumna);
            else
            {
                kolumna.HeaderText = tekstowa.HeaderText;
                int i = tekstowa.Index;
                siatka.Columns.Remove(tekstowa);
                siatka.Columns.Insert(i, kolumna);
            }
            return kolumna;
        }

        public static DataGridViewComboBoxColumn DodajKolumneWyboru<T>(this OknoListy<T> okno, string wlasciwosc, Func<IList> lista) where T : XPBaseObject
            => okno.Siatka.DodajKolumneWyboru(wlasciwosc, lista);

        /// <summary>A reference to a record of class TW, picked from all its records.</summary>
        public static DataGridViewComboBoxColumn DodajKolumneWyboru<T, TW>(this OknoListy<T> okno, string wlasciwosc) where T : XPBaseObject where TW : XPBaseObject
            => okno.DodajKolumneWyboru(wlasciwosc, () => new XPCollection<TW>(okno.Sesja).ToList());

        /// <summary>
        /// The choice column's cell: it works from its column's current list, shows a value by its
        /// item's text and takes a picked text as that item's value (Mono's grid hands the text
        /// itself to the property and shows a ValueMember value as it is).
        /// </summary>
        class KomorkaWyboru : DataGridViewComboBoxCell
        {
            DataGridViewComboBoxColumn Kolumna => (DataGridViewComboBoxColumn)OwningColumn;
            object Wartosc(object pozycja) => string.IsNullOrEmpty(Kolumna.ValueMember) ? pozycja : pozycja.GetType().GetProperty(Kolumna.ValueMember).GetValue(pozycja);
            string Tekst(object pozycja) => string.IsNullOrEmpty(Kolumna.DisplayMember) ? pozycja.ToString() : pozycja.GetType().GetProperty(Kolumna.DisplayMember).GetValue(pozycja)?.ToString();
            object Pozycja(Func<object, bool> warunek) => ((IEnumerable)Kolumna.DataSource).Cast<object>().FirstOrDefault(warunek);

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                (DataSource, ValueMember, DisplayMember) = (Kolumna.DataSource, Kolumna.ValueMember, Kolumna.DisplayMember);
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                object pozycja = value == null ? null : Pozycja(p => Equals(Wartosc(p), value));
                return pozycja != null ? Tekst(pozycja) : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                object pozycja = Pozycja(p => Tekst(p) == formattedValue as string);
                return pozycja != null ? Wartosc(pozycja) : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }
}
