/*
 * Tests of the xPieczatka company record. They cover the address and data texts it composes,
 * creating the default record once, static texts read from the database, NIP cleanup by Popraw,
 * and the NarzedziaPieczatkaFirmy window saving edits and an image only with full rights. Each
 * test starts from a fresh database. The texts test builds unsaved records with the Firma helper,
 * and the others commit through UnitOfWork and read the result back.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.KontrolaUprawnien;
using Allemex.Ustawienia;
using CYVETO.Narzedzia;
using DevExpress.Xpo;
using Xunit;

namespace CYVETO.Tests
{
    public class PieczatkaTests
    {
        /// <summary>
        /// An unsaved record with fixed data; lokal is the flat number, or null for none.
        /// </summary>
        static xPieczatka Firma(Session s, string lokal) => new xPieczatka(s)
        {
            Nazwa = "Eko Sp. z o.o.", Ulica = "Polna", NrDomu = "5", NrLokalu = lokal, KodPocztowy = "00-950", Miasto = "Warszawa", NIP = "5250001009"
        };

        [Fact]
        public void Teksty_ZLokalemIBezLokalu_ZOddzialem()
        {
            TestBaza.Nowa();
            var s = new Session();
            var z = Firma(s, "3");
            // With a flat number, the street reads as street, then house/flat.
            Assert.Equal("Polna 5/3", z.PelnaUlica);
            Assert.Equal("Polna 5/3\n00-950 Warszawa", z.PelnyAdres);
            Assert.Equal("Eko Sp. z o.o., Polna 5/3, 00-950 Warszawa, NIP 5250001009", z.Dane_Wiersz);
            var bez = Firma(s, null);
            // Without a flat number, the slash and the number are left out.
            Assert.Equal("Polna 5, 00-950 Warszawa", bez.PelnyAdresWiersz);
            Assert.Equal("Eko Sp. z o.o.\nPolna 5\n00-950 Warszawa", bez.Dane_Nazwa_Adres);
            // With no branch data, the company-and-branch text equals the company text alone.
            Assert.Equal(bez.Dane, bez.DaneFirmyOddzial);

            bez.LokalnyOddzial_Nazwa = "Oddział Kraków";
            bez.LokalnyOddzial_Ulica = "Długa";
            bez.LokalnyOddzial_NrDomu = "1";
            bez.LokalnyOddzial_KodPocztowy = "30-001";
            bez.LokalnyOddzial_Miasto = "Kraków";
            Assert.Equal("Oddział Kraków\nDługa 1\n30-001 Kraków", bez.DaneOddzialu);
            // Once the branch fields are set, the branch block follows the company block after a
            // newline.
            Assert.Equal(bez.Dane + "\n" + bez.DaneOddzialu, bez.DaneFirmyOddzial);
            bez.MiejsceProwadzenia_Ulica = "Leśna";
            bez.MiejsceProwadzenia_NrDomu = "2";
            bez.MiejsceProwadzenia_Miasto = "Radom";
            // Only street, number and city are set here, which gives "Leśna 2, Radom".
            Assert.Equal("Leśna 2, Radom", bez.AdresMiejscaDzialalnosci);
        }

        [Fact]
        public void UtworzDomyslne_NaPustejBazie_TylkoRaz_IStatyczneTekstyCzytajaBaze()
        {
            TestBaza.Nowa();
            // On an empty database the static text is an empty string rather than an error.
            Assert.Equal("", xPieczatka.DaneFirmy);
            xPieczatka.UtworzDomyslne();
            // The second call must not add a second record.
            xPieczatka.UtworzDomyslne();
            using (var uow = new UnitOfWork())
            {
                Assert.Single(new XPCollection<xPieczatka>(uow));
                var f = xPieczatka.Pobierz(uow);
                // The default record gets the country code PL.
                Assert.Equal("PL", f.KodKraju);
                f.Nazwa = "Eko";
                f.Telefon = "22 1";
                f.Save();
                uow.CommitChanges();
            }
            Assert.Equal("Eko", xPieczatka.Firma_Nazwa);
            // The phone number is appended after a newline with a "tel. " prefix.
            Assert.Equal("Eko\ntel. 22 1", xPieczatka.DaneFirmy_Telefon);
            Assert.Equal("Eko", xPieczatka.MiejscePrzeznaczenia);
        }

        [Fact]
        public void DB_Firma_TworzyRekordWSesji_APopraw_CzysciNIP()
        {
            TestBaza.Nowa();
            using (var uow = new UnitOfWork())
            {
                var f = DB.DB.Firma(uow);
                // Within one session the same object comes back, so edits to it are committed
                // once.
                Assert.Same(f, DB.DB.Firma(uow));
                f.NIP = "PL 525-000-10-09";
                uow.CommitChanges();
            }
            // Popraw drops the PL prefix, the space and the hyphens from the stored NIP, so PL
            // 525-000-10-09 becomes 5250001009.
            xPieczatka.Popraw();
            using (var s = new Session())
                Assert.Equal("5250001009", DB.DB.Firma(s).NIP);
        }

        [Fact]
        public void Okno_WczytujeRekord_ZapisujeEdycjeIObraz_ZgodnieZUprawnieniami()
        {
            TestBaza.Nowa();
            xPieczatka.UtworzDomyslne();
            string obraz = Path.GetTempFileName();
            // A 4×3 PNG written to a temporary file, so a preview width of 4 proves the image was
            // loaded.
            using (var b = new Bitmap(4, 3)) b.Save(obraz, System.Drawing.Imaging.ImageFormat.Png);
            using (var okno = new NarzedziaPieczatkaFirmy((uint)UAMUprawnienie.Wszystkie))
            {
                okno.Show();
                var nazwa = (TextBox)okno.Controls.Find("Nazwa", true).Single();
                nazwa.Text = "Nowa Firma";
                // konto.Parent.Parent is the tab page that holds the checkbox, and its parent is
                // the tab control; the tab is selected before the box is ticked.
                var konto = (CheckBox)okno.Controls.Find("BDO_KontoTestowe", true).Single();
                ((TabControl)konto.Parent.Parent.Parent).SelectedTab = (TabPage)konto.Parent.Parent;
                konto.Checked = true;
                // Loads the file into the field named by the Pieczatka property.
                okno.WczytajObraz(nameof(xPieczatka.Pieczatka), obraz);
                Assert.Equal(4, okno.PodgladPieczatki.Image.Width);
                okno.Zapisz();
            }
            // With read-only rights the window still shows the saved data, but Zapisz is disabled,
            // and calling Zapisz directly must not store the new name.
            using (var okno = new NarzedziaPieczatkaFirmy((uint)UAMUprawnienie.Odczyt))
            {
                okno.Show();
                Assert.Equal("Nowa Firma", ((TextBox)okno.Controls.Find("Nazwa", true).Single()).Text);
                Assert.True(okno.Firma.BDO_KontoTestowe);
                // The stored image is byte for byte the file that was loaded.
                Assert.Equal(File.ReadAllBytes(obraz), okno.Firma.Pieczatka);
                Assert.False(okno.PrzyciskZapisz.Enabled);
                okno.Firma.Nazwa = "Bez prawa";
                okno.Zapisz();
            }
            // The name saved with full rights is still the one in the database.
            Assert.Equal("Nowa Firma", xPieczatka.Firma_Nazwa);
        }
    }
}
