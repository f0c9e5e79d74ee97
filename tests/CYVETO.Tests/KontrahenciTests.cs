/*
 * Exercises contractor lookup, deletion checks, copying and the VAT status check on xKontrahent,
 * plus the contractor window CYVETO.Kontrahenci.Okno, each on a fresh database. Nowy saves a
 * contractor at once in the given session. Kopiuj answers the naming dialog opened by the window's
 * copy button, using a timer that keeps running while the dialog is modal. The status check talks
 * to SerwerBialejListy, a local server whose address is written into the settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Dodatki.BialaKsiega;
using Allemex.Dokumenty;
using Allemex.Dodatki.ViewModel;
using Allemex.Kasa;
using Allemex.KontrolaUprawnien;
using Allemex.Kontrahenci;
using BialaLista;
using DevExpress.Xpo;
using Xunit;

namespace CYVETO.Tests
{
    public class KontrahenciTests
    {
        /// <summary>
        /// Saves at once in the given session; with a UnitOfWork the row is stored only when the
        /// test commits.
        /// </summary>
        static xKontrahent Nowy(Session s, string nazwa, string nip = null, string pesel = null, string regon = null, bool nieaktywny = false)
        {
            var k = new xKontrahent(s) { Nazwa = nazwa, NazwaSkrocona = nazwa, NIP = nip, Pesel = pesel, REGON = regon, Nieaktywny = nieaktywny };
            k.Save();
            return k;
        }

        [Fact]
        public void Znajdz_PoNipPeselRegonWpisanychZPrefiksemIKreskami_BezNieaktywnych()
        {
            TestBaza.Nowa();
            var s = new Session(XpoDefault.DataLayer);
            var firma = Nowy(s, "Alfa", nip: "1234567890");
            var osoba = Nowy(s, "Jan Łęcki", pesel: "85010112345", regon: "123456789");
            Nowy(s, "Stara", nip: "5555555555", nieaktywny: true);

            // Identifiers match after a country prefix, spaces and dashes are dropped. The NIP
            // with a prefix and dashes, the PESEL with spaces and a dash, and the REGON with
            // dashes each find their contractor.
            Assert.Equal(firma.Id, xKontrahent.Znajdz(s, null, null, "PL 123-456-78-90", null, null, null).Id);
            Assert.Equal(osoba.Id, xKontrahent.Znajdz(s, null, "850 101 123-45", null, null, null, null).Id);
            Assert.Equal(osoba.Id, xKontrahent.Znajdz(s, null, null, null, null, "123-456-789", null).Id);
            // Names match regardless of letter case and Polish diacritics.
            Assert.Equal(osoba.Id, xKontrahent.Znajdz(s, "JAN LECKI", null, null, null, null, null).Id);
            // The inactive contractor is not found, even though its NIP matches once the prefix
            // and dashes are dropped.
            Assert.Null(xKontrahent.Znajdz(s, null, null, "pl555-555-55-55", null, null, null));
            // NIP suggestions list the stored values, the inactive contractor's included, and
            // leave out the contractor without one.
            Assert.Equal(new[] { "1234567890", "5555555555" }, xKontrahent.GenerujPodpowiedzi(s, "NIP"));
            osoba.Miasto = "Kraków";
            osoba.Save();
            Assert.Equal("Kraków", xKontrahent.GenerujMiasta(s).Single().NazwaMiasta);
        }

        [Fact]
        public void CzyMoznaUsunac_OdmawiaGdyDokumentWskazujeKontrahentaLubAdres()
        {
            TestBaza.Nowa();
            var s = new Session(XpoDefault.DataLayer);
            var k = Nowy(s, "Alfa");
            var adres = new xKontrahent(s) { Nazwa = "Alfa (stary adres)", Nadrzedny = k };
            adres.Save();
            // A contractor whose only link is its own address child can be deleted.
            Assert.True(k.CzyMoznaUsunac().Jakosc);

            // Documents whose own Id equals the address's Id but which point at k do not reference the address.
            new xDokument(s) { Kontrahent = k }.Save();
            new xDokument(s) { Kontrahent = k }.Save();
            // The documents point at k itself, so the address can still be deleted while k cannot.
            Assert.True(k.CzyMoznaUsunacAdres(adres.Id).Jakosc);
            var wynik = k.CzyMoznaUsunac();
            Assert.False(wynik.Jakosc);
            // Informacja gives a heading and then one line per kind of relation found.
            Assert.Equal("Kontrahent ma ustawioną relację z:\n- dokumentami", wynik.Informacja);

            // A bank operation pointing at the address blocks deleting the address.
            new xOperacjaBankowa(s) { Kontrahent = adres }.Save();
            wynik = k.CzyMoznaUsunacAdres(adres.Id);
            Assert.False(wynik.Jakosc);
            Assert.EndsWith("\n- operacjami bankowymi (OK_BANK)", wynik.Informacja);
        }

        [Fact]
        public void KopiujDaneKontrahenta_KopiujeDzieciAWierszUzytkownikaWskazujeKopie()
        {
            TestBaza.Nowa();
            var s = new UnitOfWork(XpoDefault.DataLayer);
            var zrodlo = Nowy(s, "Alfa", nip: "1234567890");
            zrodlo.Kontakty.Add(new Kontrahent_Kontakt(s) { Imie = "Anna" });
            zrodlo.Uzytkownicy.Add(new xKontrahent_Uzytkownik(s) { UP = 3 });
            s.CommitChanges();

            // Copies the contractor and its children into the same unit of work; the commit that
            // follows stores them.
            var kopia = xKontrahent.KopiujDaneKontrahenta(zrodlo, s);
            s.CommitChanges();

            // A second session reads what was committed rather than cached objects.
            var s2 = new Session(XpoDefault.DataLayer);
            var wczytana = s2.GetObjectByKey<xKontrahent>(kopia.Id);
            Assert.NotEqual(zrodlo.Id, kopia.Id);
            Assert.Equal("1234567890", wczytana.NIP);
            Assert.Equal("Anna", wczytana.Kontakty.Single().Imie);
            // The copied user row points at the copy, while the source keeps its own row pointing
            // at the source.
            Assert.Equal(kopia.Id, wczytana.Uzytkownicy.Single().Kontrahent.Id);
            Assert.Equal(zrodlo.Id, s2.GetObjectByKey<xKontrahent>(zrodlo.Id).Uzytkownicy.Single().Kontrahent.Id);
        }

        [Fact]
        public void SprawdzStatusVAT_ZapisujeOdpowiedzWykazu_IZglaszaBladUslugi()
        {
            TestBaza.Nowa();
            // Disposing the server stops it when the test leaves the block.
            using (var serwer = new SerwerBialejListy())
            {
                serwer.Dodaj("1234567890", "ALFA SP. Z O.O.", "Czynny", "123456789", "DŁUGA 1, 00-950 WARSZAWA");
                // Points the status check at the local server.
                KonfiguracjaUstawien.BialaLista_Adres = serwer.Adres;
                var s = new Session(XpoDefault.DataLayer);
                var czynny = Nowy(s, "Alfa", nip: "PL 123-456-78-90");
                var nieznany = Nowy(s, "Beta", nip: "9999999999");
                var bledny = Nowy(s, "Gamma", nip: "123");

                // The NIP with a prefix and dashes matches the server's entry.
                var wynik = czynny.SprawdzStatusVAT(new DateTime(2024, 5, 6));
                Assert.False(wynik.Blad);
                // A NIP the server does not know is not an error.
                Assert.False(nieznany.SprawdzStatusVAT(DateTime.Today).Blad);
                wynik = bledny.SprawdzStatusVAT(DateTime.Today);
                // A three-digit NIP is reported as an error, with the service's error code in the
                // JSON reply.
                Assert.True(wynik.Blad);
                Assert.Contains("WL-113", wynik.JSON);

                var s2 = new Session(XpoDefault.DataLayer);
                var k = s2.GetObjectByKey<xKontrahent>(czynny.Id);
                // The active NIP stores the status Czynny and the requested date as the state
                // date. It also stores one history entry, linked by the contractor's identifier,
                // carrying the name and REGON from the reply.
                Assert.Equal(Status_VAT.Czynny, k.BialaKsiega_StatusVAT);
                Assert.Equal(new DateTime(2024, 5, 6), k.BialaKsiega_DataStanu);
                var wpis = k.BialaKsiega_Historia.Single();
                Assert.Equal(k.BialaKsiega_Identyfikator, wpis.IDGeneratora);
                Assert.Equal("ALFA SP. Z O.O.", wpis.Ewidencja_nazwa);
                Assert.Equal("123456789", wpis.Ewidencja_DaneIdentyfikacyjne.Single().Regon);
                // The unknown NIP gets Niezarejestrowany, and the failed check gets Nieokreslony
                // with no history.
                Assert.Equal(Status_VAT.Niezarejestrowany, s2.GetObjectByKey<xKontrahent>(nieznany.Id).BialaKsiega_StatusVAT);
                var b = s2.GetObjectByKey<xKontrahent>(bledny.Id);
                Assert.Equal(Status_VAT.Nieokreslony, b.BialaKsiega_StatusVAT);
                Assert.Empty(b.BialaKsiega_Historia);
            }
        }

        /// <summary>Presses "Kopiuj" and names the copy in the dialog it opens.</summary>
        static void Kopiuj(CYVETO.Kontrahenci.Okno okno, string nazwa)
        {
            // The WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop
            // of the dialog that Kopiuj opens.
            using (var zegar = new Timer { Interval = 100 })
            {
                zegar.Tick += (o, e) =>
                {
                    var f = Application.OpenForms.OfType<Formularz_Nazwa>().FirstOrDefault();
                    // Until the dialog is open each tick does nothing, and the next tick tries
                    // again.
                    if (f == null) return;
                    f.PoleNazwa.Text = nazwa;
                    // Setting DialogResult closes the modal dialog with OK, which lets the button
                    // press return.
                    f.DialogResult = DialogResult.OK;
                };
                zegar.Start();
                // Blocks until the dialog closes; the timer is disposed afterwards.
                TestBaza.Nacisnij(okno, "Kopiuj");
            }
        }

        [Fact]
        public void KopiaINazwa_PoEdycjiWOknie_NiosaZapisaneDane()
        {
            TestBaza.Nowa();
            var alfa = Nowy(new Session(XpoDefault.DataLayer), "Alfa");
            Assert.Equal("Alfa", xKontrahent.PobierzNazwe(alfa.Id));
            using (var okno = new CYVETO.Kontrahenci.Okno((uint)UAMUprawnienie.Wszystkie))
            {
                okno.Show();
                TestBaza.Wpisz(okno.Siatka, 0, "Nazwa", "Alfa Sp. z o.o.");
                TestBaza.Wpisz(okno.Siatka, 0, "Telefon", "22 123 45 67");
                TestBaza.Nacisnij(okno, "Zapisz");
                // After Zapisz, PobierzNazwe returns the name edited in the grid.
                Assert.Equal("Alfa Sp. z o.o.", xKontrahent.PobierzNazwe(alfa.Id));
                Kopiuj(okno, "Alfa kopia");
                // The copy carries the telephone saved before it was made.
                Assert.Contains(okno.Lista, k => k.Nazwa == "Alfa kopia" && k.Telefon == "22 123 45 67");
            }
        }

        [Fact]
        public void Okno_ListujeSzukaDodajeKopiujeIOdmawiaUsunieciaPowiazanego()
        {
            TestBaza.Nowa();
            var s = new Session(XpoDefault.DataLayer);
            var alfa = Nowy(s, "Alfa");
            new xDokument(s) { Kontrahent = alfa }.Save();
            var beta = new xKontrahent(s) { Nazwa = "Beta Pełna Nazwa", NazwaSkrocona = "B" };
            beta.Save();

            using (var okno = new CYVETO.Kontrahenci.Okno((uint)UAMUprawnienie.Wszystkie))
            {
                okno.Show();
                okno.OdswiezInformacje(new WidokInformacjeOKontrahencie_ViewModel((uint)(UAMUprawnienie.Odczyt | UAMUprawnienie.Usuwanie)));
                // Informacje lists the permission names held by the view model.
                Assert.Equal("Uprawnienia: Odczyt, Usuwanie", okno.Informacje.Text);
                Assert.Equal(2, okno.Lista.Count);

                var nowy = okno.Dodaj();
                nowy.Nazwa = nowy.NazwaSkrocona = "Gamma";
                okno.Zapisz();
                // Reading in a new Session confirms that Zapisz stored the new contractor.
                Assert.NotNull(new Session(XpoDefault.DataLayer).FindObject<xKontrahent>(new DevExpress.Data.Filtering.BinaryOperator("Nazwa", "Gamma")));

                // Search matches the full name; beta's short name does not contain the text.
                okno.Szukaj("Pełna");
                Assert.Equal(beta.Id, okno.Lista.Single().Id);

                // An empty search lists every contractor again.
                okno.Szukaj("");
                var doUsuniecia = okno.Lista.Single(k => k.Id == alfa.Id);
                // Deleting a contractor that a document points at shows one message, which the
                // helper closes, and the contractor stays in the database.
                Assert.Equal(1, TestBaza.ZamykajKomunikaty(() => okno.Usun(doUsuniecia)));
                Assert.NotNull(new Session(XpoDefault.DataLayer).GetObjectByKey<xKontrahent>(alfa.Id));

                // Kopiuj copies the selected row, so the current cell is put on that contractor's
                // row.
                okno.Siatka.CurrentCell = okno.Siatka.Rows[okno.Lista.IndexOf(doUsuniecia)].Cells[0];
                Kopiuj(okno, "Alfa kopia");
                // The two seeded contractors, the added one and the copy make four.
                Assert.Equal(4, okno.Lista.Count);
                // The dialog sets only the full name; the short name comes over from the source.
                Assert.Contains(okno.Lista, k => k.Nazwa == "Alfa kopia" && k.NazwaSkrocona == "Alfa");
            }
        }
    }
}
