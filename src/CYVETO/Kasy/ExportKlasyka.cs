// The export of cash documents to the accounting program (WF-Akir / Klasyka).
// File layout: a plain text file, UTF-8, one line (CRLF) per cash document of the period, no header,
// ordered by date then number. Fields separated by ';', in this order:
//   1 Typ        KP (receipt) or KW (payment)
//   2 Numer      document number
//   3 Data       yyyy-MM-dd
//   4 Rejestr    cash register name
//   5 NIP        contractor's NIP (empty without a contractor)
//   6 Kontrahent contractor's short name (empty without a contractor)
//   7 Kwota      amount, two decimals, '.' as the decimal separator
//   8 Opis       description
// In text fields ';' and line breaks are replaced with spaces.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kasa;
using Allemex.KontrolaUprawnien;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace CYVETO.Kasy
{
    /// <summary>Writes the cash documents of a chosen period to a file for the accounting program.</summary>
    public class ExportKlasyka : XtraForm
    {
        public readonly DateTimePicker DataOd = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
        public readonly DateTimePicker DataDo = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today };

        public ExportKlasyka(uint uprawnienie)
        {
            Text = "Eksport dowodów kasowych";
            var przycisk = new Button { Text = "Eksportuj...", AutoSize = true, Enabled = (uprawnienie & (uint)UAMUprawnienie.Odczyt) != 0 };
            przycisk.Click += (s, e) => Zapisz();
            var panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Od", AutoSize = true }, DataOd, new Label { Text = "Do", AutoSize = true }, DataDo, przycisk });
            Controls.Add(panel);
        }

        void Zapisz()
        {
            using (var okno = new SaveFileDialog { Filter = "Pliki tekstowe|*.txt", FileName = $"kasa_{DataOd.Value:yyyyMMdd}_{DataDo.Value:yyyyMMdd}.txt" })
            {
                if (okno.ShowDialog(this) != DialogResult.OK) return;
                int ile;
                using (var sesja = new Session(XpoDefault.DataLayer)) ile = Eksportuj(sesja, DataOd.Value, DataDo.Value, okno.FileName);
                XtraMessageBox.Show($"Zapisano dowodów: {ile}", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Writes the documents dated from od to do (whole days) to plik in the layout above; returns how many.</summary>
        public static int Eksportuj(Session sesja, DateTime od, DateTime @do, string plik)
        {
            string Pole(string s) => (s ?? "").Replace(';', ' ').Replace('\r', ' ').Replace('\n', ' ');
            var dowody = sesja.Query<xOperacjaKasowa>().Where(o => o.Data >= od.Date && o.Data < @do.Date.AddDays(1))
                .OrderBy(o => o.Data).ThenBy(o => o.Numer).ToList();
            File.WriteAllText(plik, string.Concat(dowody.Select(o => string.Join(";", o.Wplata ? "KP" : "KW", Pole(o.Numer), o.Data.ToString("yyyy-MM-dd"),
                Pole(o.Rejestr?.Nazwa), Pole(o.Kontrahent?.NIP), Pole(o.Kontrahent?.NazwaSkrocona),
                o.Kwota.ToString("0.00", CultureInfo.InvariantCulture), Pole(o.Opis)) + "\r\n")));
            return dowody.Count;
        }
    }
}
