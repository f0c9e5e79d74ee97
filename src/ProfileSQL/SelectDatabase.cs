/*
 * Lists the .db files in the folder held in TempSerwer and lets the user pick one. When polacz is
 * set, it points the shared connection at that file and records the type, folder and file name,
 * then closes with OK. TempSerwer must be set before the form loads, because the list is filled in
 * Load.
 */
using System.IO;
using System.Windows.Forms;
using CYVETO.Funkcje.PolaczenieSQL;
using Polaczenie = Allemex.Funkcje.PolaczenieSQL;

namespace Allemex.ProfileSQL
{
    /// <summary>
    /// Chooses a database on the profile's server (for SQLite: a file in the server's folder) and
    /// connects the program to it.
    /// </summary>
    public class SelectDatabase : Form
    {
        readonly int typ;
        readonly ListBox bazy = new ListBox { Dock = DockStyle.Fill };

        public string TempSerwer { get; set; }
        public int TempPort { get; set; }
        public string TempUzytkownik { get; set; }
        public string TempHaslo { get; set; }
        public string TempBaza { get; private set; } = "";

        public SelectDatabase(int IType, ProfilSQL profil, bool polacz)
        {
            typ = IType;
            Text = "Wybór bazy danych: " + profil.Nazwa;
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "Połącz", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                // With nothing selected the click is ignored and the form stays open.
                if (bazy.SelectedItem == null) return;
                TempBaza = (string)bazy.SelectedItem;
                if (polacz)
                {
                    // Takes the full path, folder plus file name; for example, C:\Bazy and
                    // firma.db give C:\Bazy\firma.db.
                    Polaczenie.PolaczenieSQL.Ustaw(Path.Combine(TempSerwer, TempBaza));
                    Polaczenie.PolaczeniaSQL.PolaczenieSQL.AktywnePolaczenie = typ;
                    Polaczenie.PolaczeniaSQL.PolaczenieSQL.Baza = TempSerwer;
                    Polaczenie.PolaczeniaSQL.PolaczenieSQL.DataBase = TempBaza;
                }
                DialogResult = DialogResult.OK;
            };
            Controls.Add(bazy);
            Controls.Add(ok);
            Load += (s, e) =>
            {
                // A missing folder leaves the list empty, so Połącz cannot close the form.
                if (Directory.Exists(TempSerwer))
                    foreach (string plik in Directory.GetFiles(TempSerwer, "*.db")) bazy.Items.Add(Path.GetFileName(plik));
            };
        }
    }
}
