/*
 * Start-up tests of OknoGlowne and the shared Wspolne state. They cover loading on a fresh
 * database, updating the schema of a database named in a connection profile, choosing and checking
 * the default database, and refreshing the status bar. They also cover a denied ribbon click, B2B
 * permissions and the price-list cache. Przyciski collects the window's BarItem buttons from its
 * tool strips, following drop-down menus down. The schema-update test sets AktualizujBazy and the
 * profile name back in a finally block.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Funkcje.PolaczenieSQL;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Xunit;
using PamiecCennika = PozycjaCennika_View.PozycjaCennika_View;
using KodyCennika = PozycjaCennika_KodOdpadu_View.PozycjaCennika_KodOdpadu_View;

namespace CYVETO.Tests
{
    public class StartTests
    {
        static BarItem[] Przyciski(Form okno)
        {
            var wszystkie = new System.Collections.Generic.List<BarItem>();
            // Recurses into each menu item's DropDownItems, so buttons nested in menus are found
            // too.
            void Zbierz(ToolStripItemCollection elementy)
            {
                foreach (ToolStripItem e in elementy)
                {
                    if (e is BarItem b) wszystkie.Add(b);
                    if (e is ToolStripMenuItem m) Zbierz(m.DropDownItems);
                }
            }
            // Only tool strips placed directly on the form are searched.
            foreach (var pasek in okno.Controls.OfType<ToolStrip>()) Zbierz(pasek.Items);
            return wszystkie.ToArray();
        }

        [Fact]
        public void Start_OknoGlowne_LadujeSieNaBazie_IWstazkaMaPrzyciskiZObsluga()
        {
            TestBaza.Nowa();
            using (var okno = new OknoGlowne())
            {
                // The Load handler is called directly, so the form is never shown.
                okno.OknoGlowne_Load(okno, System.EventArgs.Empty);

                Assert.True(okno.IsMdiContainer);
                Assert.Equal(Wspolne.StanDanychEnum.OK, Wspolne.StanDanych);
                var nazwy = Przyciski(okno).Select(p => p.Name).ToList();
                // Every non-public instance handler named X_ItemClick must have a button named X;
                // public handlers are not checked.
                var obslugiwane = typeof(OknoGlowne).GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Where(m => m.Name.EndsWith("_ItemClick")).Select(m => m.Name.Replace("_ItemClick", ""));
                Assert.All(obslugiwane, n => Assert.Contains(n, nazwy));
            }
        }

        [Fact]
        public void Start_ZUPDATEALL_AktualizujeSchematBazNaSerwerzeProfiluZUstawien()
        {
            TestBaza.Nowa();
            // A unique temporary folder is used as the server address, so runs do not share a
            // database file.
            string serwer = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cyveto-serwer-" + System.Guid.NewGuid().ToString("N"))).FullName;
            string baza = Path.Combine(serwer, "firma.db");
            // An empty file, so any table found afterwards was created by the update.
            File.WriteAllBytes(baza, new byte[0]);
            // Both profile addresses point at the same folder.
            var profil = new CYVETO.Funkcje.PolaczenieSQL.ProfilSQL { Nazwa = "P", Adresy = { serwer, serwer } };
            // Profiles are stored in the settings as a JSON array, and the active one is picked by
            // its name, P.
            Properties.Settings.Default.UstawieniaPolaczeniaSQL = Newtonsoft.Json.JsonConvert.SerializeObject(new[] { profil });
            Properties.Settings.Default.PolaczenieSQLProfile = "P";
            Allemex.Dodatki.Moduly.AktualizujBazy = true;
            try
            {
                using (var okno = new OknoGlowne())
                    okno.OknoGlowne_Load(okno, System.EventArgs.Empty);
            }
            finally
            {
                // Reset in finally, so the flag and the profile do not carry into other tests if
                // the load throws.
                Allemex.Dodatki.Moduly.AktualizujBazy = false;
                Properties.Settings.Default.PolaczenieSQLProfile = "";
            }
            using (var polaczenie = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + baza))
            using (var polecenie = new Mono.Data.Sqlite.SqliteCommand("SELECT count(*) FROM sqlite_master WHERE name = 'uzytkownicy'", polaczenie))
            {
                polaczenie.Open();
                // SQLite returns count(*) as a 64-bit integer, hence 1L; a count of 1 means the
                // uzytkownicy table was created.
                Assert.Equal(1L, polecenie.ExecuteScalar());
            }
        }

        [Fact]
        public void Baza_BezBazyNieOK_PoPolaczeniuOK_WyborPrzetrwaRestart()
        {
            // With no default database set, the state must not be OK.
            Properties.Settings.Default.DomyslnaBazaDanych = "";
            Assert.NotEqual(Wspolne.StanDanychEnum.OK, Wspolne.WczytajStanDanych());

            // TestBaza.Nowa returns the file it creates, which then counts as the default
            // database.
            string plik = TestBaza.Nowa();
            Assert.Equal(Wspolne.StanDanychEnum.OK, Wspolne.WczytajStanDanych());
            // A new Settings instance reads the saved value, which is what survives a restart.
            Assert.Equal(plik, new Properties.Settings().DomyslnaBazaDanych);

            // Plain text in place of the database file gives BladBazy instead of OK.
            File.WriteAllText(plik, "to nie jest baza danych, tylko tekst o długości nagłówka");
            Assert.Equal(Wspolne.StanDanychEnum.BladBazy, Wspolne.WczytajStanDanych());
        }

        [Fact]
        public void AktulizujSQL_PoZmianieBazy_PasekStanuPokazujeNowaBaze()
        {
            TestBaza.Nowa();
            using (var okno = new OknoGlowne())
            {
                // A second database is created after the window exists, so only AktulizujSQL can
                // bring its name into the status bar.
                string druga = TestBaza.Nowa();
                okno.AktulizujSQL(false);
                var pasek = okno.Controls.OfType<StatusStrip>().Single();
                // The status strip shows the file name without its extension.
                Assert.Contains(pasek.Items.Cast<ToolStripItem>(), e => e.Text.Contains(Path.GetFileNameWithoutExtension(druga)));
            }
        }

        [Fact]
        public void Licencja_OdmowionaPrzezUsluge_KlikNaWstazceNieOtwieraOkna()
        {
            TestBaza.Nowa();
            using (var okno = new OknoGlowne())
            {
                okno.Show();
                var przycisk = Przyciski(okno).Single(p => p.Name == "Kontrahenci_PokazListe");
                // The click must raise exactly one message, as counted by ZamykajKomunikaty, and
                // must open no MDI child.
                int komunikaty = TestBaza.ZamykajKomunikaty(() => przycisk.PerformClick());
                Assert.Equal(1, komunikaty);
                Assert.Empty(okno.MdiChildren);
            }
        }

        [Fact]
        public void UprawnieniaB2B_WezelDrzewaRaportow_KazdyOperatorDostajeJedenWiersz()
        {
            TestBaza.Nowa();
            var drzewo = new DevExpress.XtraTreeList.TreeList();
            drzewo.Nodes.Add(new TreeNode("Sprzedaż") { Tag = "Raporty.Sprzedaz" });
            // The tree gets its one report node before permissions are filled in for operators.
            Allemex.KontrolaUprawnien.UprawnieniaManager.ZastosujUprawnienia_B2B(drzewo);
            OperatorzyWersjiCYVETO.Uprawnienia.OperatorzyManager.UzupelnijUprawnieniaB2B();
            // Called a second time to show that repeated filling adds no duplicate node or
            // permission.
            OperatorzyWersjiCYVETO.Uprawnienia.OperatorzyManager.UzupelnijUprawnieniaB2B();

            Assert.Single(drzewo.Nodes);
            // Every user ends up with exactly one Raporty.Sprzedaz permission.
            using (var sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
                Assert.All(new DevExpress.Xpo.XPCollection<Allemex.Dodatki.Uzytkownik>(sesja), u => Assert.Single(u.Uprawnienia, p => p.Nazwa == "Raporty.Sprzedaz"));
        }

        [Fact]
        public void Cennik_TabelaZUslugi_ZapisujeSieDoPamieciPodrecznej()
        {
            var tabela = new DataTable();
            foreach (string kolumna in new[] { "KodOdpadu", "Nazwa", "Cena", "Jednostka" }) tabela.Columns.Add(kolumna);
            tabela.Rows.Add("15 01 01", "Opakowania z papieru", "120.50", "Mg");
            // Two rows share code 15 01 01 at different prices.
            tabela.Rows.Add("15 01 01", "Opakowania z papieru", "99", "Mg");
            tabela.Rows.Add("15 01 02", "Opakowania z tworzyw", "80", "Mg");

            PamiecCennika.SerializePozycjaCennika(tabela);
            KodyCennika.SerializePozycjaCennika_KodOdpadu(tabela);
            // Passing null afterwards leaves the cached table as it was.
            PamiecCennika.SerializePozycjaCennika(null);

            // The price cache keeps every row, with prices parsed from their strings as decimals.
            Assert.Equal(new[] { 120.50m, 99m, 80m }, PamiecCennika.Wczytaj().Select(p => p.Cena));
            // The code cache keeps each code once, in the order first seen.
            Assert.Equal(new[] { "15 01 01", "15 01 02" }, KodyCennika.Wczytaj().Select(k => k.KodOdpadu));
        }
    }
}
