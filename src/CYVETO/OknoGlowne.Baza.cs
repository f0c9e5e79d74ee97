using System.IO;
using Allemex.Dodatki;
using CYVETO.Funkcje.PolaczenieSQL;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Polaczenie = Allemex.Funkcje.PolaczenieSQL.PolaczenieSQL;

namespace CYVETO
{
    public partial class OknoGlowne
    {
        /// <summary>Shows the connected database in the status bar: its name, state, server and the user.</summary>
        void PokazInformacje_BazaDanych()
        {
            PasekStanu_NazwaBazy.Caption = "Baza: " + (Polaczenie.Baza == null ? "brak" : Path.GetFileNameWithoutExtension(Polaczenie.Baza));
            PasekStanu_OpisBazy.Caption = "Stan danych: " + Wspolne.WczytajStanDanych();
            PasekStanu_Serwer.Caption = "Serwer: SQLite " + (Polaczenie.Baza == null ? "" : Path.GetDirectoryName(Polaczenie.Baza));
            PasekStanu_Uzytkownik.Caption = "Użytkownik: " + Uzytkownik.NazwaZalogowanego;
        }

        /// <summary>
        /// Brings the schema of every database on the loaded profile's server up to date; with no
        /// profile loaded yet (a start with UPDATEALL), the profile chosen in the settings.
        /// </summary>
        void AktualizujWszystkieBazy()
        {
            int typ = dsFirma.Wspolne.sTypProgramu == Wspolne.sTypProgramu ? 2 : 1;
            ProfilSQL profil = PolaczenieProfileSQL.ProfilSQL ?? PolaczenieProfileSQL.WczytajProfilSQL(Wspolne.PobierzProfil());
            string serwer = profil?.GlownyAdres(typ);
            if (!Directory.Exists(serwer)) return;
            foreach (string plik in Directory.GetFiles(serwer, "*.db"))
            {
                IDataLayer warstwa = XpoDefault.GetDataLayer(SQLiteConnectionProvider.GetConnectionString(plik), AutoCreateOption.DatabaseAndSchema);
                using (var sesja = new UnitOfWork(warstwa))
                    sesja.UpdateSchema();
                ((System.IDisposable)warstwa).Dispose();
            }
        }

        private void MenuAplikacji_AktualizujSQL_ItemClick(object sender, ItemClickEventArgs e)
        {
            AktulizujSQL(true);
        }

        /// <summary>Opens the tools panel with the barcode search box.</summary>
        private void Narzedzia_SzukajKodKreskowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            PanelNarzedzia.Visibility = DockVisibility.Visible;
            Szukaj_KodKreskowy.Focus();
        }
    }
}
