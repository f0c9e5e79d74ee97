/*
 * Exercises the waste intake document xFPOM through its object model and its window, each test
 * starting from a fresh database made by TestBaza.Nowa. Ustaw stores settings rows that the
 * document's calculations read. Linia attaches lines in the document's own session. The tests
 * cover totals and rounding, price reduction, series numbering and its repair, and lookups by
 * number and by PCC value. They also cover cancel and delete with their stock movements, and a
 * full save through OknoOdpadFPO that is read back in a read-only window.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.KontrolaUprawnien;
using Allemex.Kontrahenci;
using Allemex.Magazyn;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using CYVETO.Dokumenty.FPO.Windows;
using DevExpress.Xpo;
using Xunit;

namespace CYVETO.Tests
{
    public class FPOTests
    {
        /// <summary>
        /// Creates one settings row with the given name, integer and text, and commits it in its
        /// own UnitOfWork, so the value is in the database before the next calculation runs.
        /// </summary>
        static void Ustaw(string klucz, int liczba = 0, string tekst = null)
        {
            using (var uow = new UnitOfWork())
            {
                new KonfiguracjaUstawien(uow) { NazwaUstawienia = klucz, WartoscInt = liczba, WartoscString = tekst };
                uow.CommitChanges();
            }
        }

        /// <summary>
        /// Creates a line in the document's session with the gross quantity equal to the quantity.
        /// It adds the line to Pozycje and returns it so the test can assert on it after
        /// recalculation. Price and transport default to zero.
        /// </summary>
        static xFPOMPozycja Linia(xFPOM d, Artykul a, decimal ilosc, decimal cena = 0, decimal transport = 0)
        {
            var p = new xFPOMPozycja(d.Session) { Odpad = a, Ilosc = ilosc, IloscBrutto = ilosc, Cena = cena, CenaTransportu = transport };
            d.Pozycje.Add(p);
            return p;
        }

        [Fact]
        public void Przelicz_SumujeKgIMg_WedlugPrecyzjiZUstawien()
        {
            TestBaza.Nowa();
            var uow = new UnitOfWork();
            var d = new xFPOM(uow);
            Linia(d, new Artykul(uow) { TypCeny = "int" }, 10.04m, transport: 0.5m);
            Linia(d, new Artykul(uow) { TypCeny = "float" }, 1.2345m, transport: 0.5m);
            Linia(d, new Artykul(uow) { TypCeny = "szt" }, 7m, transport: 1m);
            Ustaw("TypArtykulu", tekst: "float");
            // With no precision settings stored the sums come out unrounded. The kg mass is 10.04
            // + 1.2345 × 1000 = 1244.54, the Mg mass 1.2345 comes from the float line, and the
            // gross quantity over all three lines is 10.04 + 1.2345 + 7 = 18.2745.
            d.Przelicz();
            Assert.Equal(1244.54m, d.MasaOdpadow);
            Assert.Equal(1.2345m, d.MasaOdpadow_Mg);
            Assert.Equal(18.2745m, d.IloscBrutto);

            // The precision settings change the next Przelicz: kg mass is kept at one place
            // (1244.54 → 1244.5) and Mg mass at two (1.2345 → 1.23).
            Ustaw("MiejscDoPrzeliczania", 1);
            Ustaw("MaksMiejsceDoPrzeliczania", 2);
            d.Przelicz();
            Assert.Equal(1244.5m, d.MasaOdpadow);
            Assert.Equal(1.23m, d.MasaOdpadow_Mg);
            // The expected 5.6 matches the transport of the int and float lines alone, 10.04 × 0.5
            // + 1.2345 × 0.5 = 5.63725 at one place; the piece line's 7 × 1 is not in it.
            Assert.Equal(5.6m, d.KosztTransportu);
        }

        [Fact]
        public void ZmniejszCeny2_CenaZaKg_PodatekOdWartosci_ArtykulFloatBlokuje()
        {
            TestBaza.Nowa();
            var uow = new UnitOfWork();
            var d = new xFPOM(uow);
            var p = Linia(d, new Artykul(uow) { TypCeny = "int" }, 5m, 1000m, 3m);
            p.StawkaPodatku = 0.02m;
            // The int line's price of 1000 is expected to become 1, a thousandth, and its values
            // follow from the new price: net 5 × 1 = 5, tax 5 × 0.02 = 0.1.
            d.ZmniejszCeny2();
            Assert.Equal(1m, p.Cena);
            Assert.Equal(5m, p.WartoscNetto);
            Assert.Equal(0.1m, p.WartoscPodatku);

            var f = Linia(d, new Artykul(uow) { TypCeny = "float" }, 1m, 1000m);
            // Commits both lines, so the second call runs with the float line stored.
            uow.CommitChanges();
            // With a float line present the second call is expected to change no price. The float
            // line keeps 1000, and the int line stays at 1 rather than being divided again to
            // 0.001.
            d.ZmniejszCeny2();
            Assert.Equal(1000m, f.Cena);
            Assert.Equal(1m, p.Cena);
        }

        [Fact]
        public void Zapisz_NumerujeZSerii_PoprawUstawiaLicznik()
        {
            TestBaza.Nowa();
            using (var uow = new UnitOfWork())
            {
                var seria = new xFPOM_SeriaDokumentow(uow) { Nazwa = "FPO" };
                var d1 = new xFPOM(uow) { Seria = seria };
                var d2 = new xFPOM(uow) { Seria = seria };
                // Each save in the series takes the counter as its number and advances it, giving
                // numbers 1 and 2 and leaving the counter at 3, the next number to issue.
                Assert.True(d1.Zapisz());
                Assert.True(d2.Zapisz());
                Assert.Equal(new[] { "1", "2" }, new[] { d1.Numer, d2.Numer });
                Assert.Equal(3, seria.StanNumeracji);
                // Puts the stored counter out of step with the numbers already issued, for Popraw
                // to repair.
                seria.StanNumeracji = 10;
                uow.CommitChanges();
            }
            // Popraw runs outside this test's sessions and is expected to set the counter back to
            // 3, one past the highest number in the series. A new Session reads the stored value.
            xFPOM.Popraw();
            Assert.Equal(3, new XPCollection<xFPOM_SeriaDokumentow>(new Session()).Single().StanNumeracji);
        }

        [Fact]
        public void CzyIstnieje_TenSamNumerZInnaData()
        {
            TestBaza.Nowa();
            var s = new Session();
            new xFPOM(s) { Numer = "5", DataWystawienia = new DateTime(2024, 3, 1) }.Save();
            // Only the same number under another date counts. The same number with the same date,
            // or another number, gives false.
            Assert.True(xFPOM.CzyIstnieje(s, "5", new DateTime(2024, 3, 2)));
            Assert.False(xFPOM.CzyIstnieje(s, "5", new DateTime(2024, 3, 1)));
            Assert.False(xFPOM.CzyIstnieje(s, "6", new DateTime(2024, 3, 2)));
        }

        [Fact]
        public void UsunIAnuluj_OdmowaPoDeklaracjiPCC_InaczejZnikaSkutekMagazynowy()
        {
            TestBaza.Nowa();
            var uow = new UnitOfWork();
            var m = new Magazyn(uow) { Nazwa = "Plac" };
            // Only the first document is marked as having its PCC declaration sent; both get one
            // line, are saved and are written to the warehouse.
            var wyslany = new xFPOM(uow) { Magazyn = m, Flaga_WyslanoDeklaracjePCC = true };
            var zwykly = new xFPOM(uow) { Magazyn = m };
            foreach (var d in new[] { wyslany, zwykly })
            {
                Linia(d, new Artykul(uow), 2m, 1m);
                d.Zapisz();
                d.ZapiszDoMagazynu();
            }
            // Cancel and delete both refuse the sent document and leave it uncancelled.
            Assert.False(wyslany.Anuluj());
            Assert.False(wyslany.Usun());
            Assert.False(wyslany.Anulowany);

            Assert.True(zwykly.Anuluj());
            // A new Session reads the stored state rather than the objects held by uow.
            var s = new Session();
            Assert.Equal("NIE", s.GetObjectByKey<xFPOM>(zwykly.Id).Flaga_WyslanoDeklaracjePCC_Opis);
            Assert.Equal("Anulowany", s.GetObjectByKey<xFPOM>(zwykly.Id).Status);
            // Cancelling removed the ordinary document's stock movement; the one left belongs to
            // the sent document, matched by its UUID.
            Assert.Equal(wyslany.UUID, new XPCollection<RuchMagazynowy>(s).Single().UUIDDokumentu);
            Assert.True(zwykly.Usun());
            s = new Session();
            // Delete removed the ordinary document together with its line, leaving the sent
            // document and its single line.
            Assert.Equal(wyslany.Id, new XPCollection<xFPOM>(s).Single().Id);
            Assert.Single(new XPCollection<xFPOMPozycja>(s));
        }

        [Fact]
        public void SprawdzPCC_WartoscDokumentowKontrahentaZDnia()
        {
            TestBaza.Nowa();
            var uow = new UnitOfWork();
            var k = new xKontrahent(uow) { NazwaSkrocona = "Kowalski" };
            var inny = new xKontrahent(uow) { NazwaSkrocona = "Nowak" };
            var dzien = new DateTime(2024, 5, 6, 9, 0, 0);
            // Of these rows only the first two count: same contractor, same calendar day at 9:00
            // and 14:00, not cancelled, so 600 + 500 = 1100. The next day's 50, the cancelled 70
            // and the other contractor's 30 are left out.
            foreach (var (kto, kiedy, wartosc, anulowany) in new[] { (k, dzien, 600m, false), (k, dzien.AddHours(5), 500m, false),
                (k, dzien.AddDays(1), 50m, false), (k, dzien, 70m, true), (inny, dzien, 30m, false) })
                new xFPOM(uow) { Kontrahent = kto, DataWystawienia = kiedy, WartoscOdpadow = wartosc, Anulowany = anulowany };
            uow.CommitChanges();
            // The day is passed at midnight, so documents match by date and not by time of day.
            Assert.Equal(1100m, xFPOM.SprawdzPCC(new Session(), k.Id, dzien.Date));
        }

        [Fact]
        public void Okno_ZapisujeDokumentZDwiemaPozycjami_NumerSumyMagazyn()
        {
            TestBaza.Nowa();
            using (var uow = new UnitOfWork())
            {
                new xFPOM_SeriaDokumentow(uow) { Nazwa = "FPO" };
                new xKontrahent(uow) { NazwaSkrocona = "Kowalski" };
                new Magazyn(uow) { Nazwa = "Plac" };
                new Artykul(uow) { Nazwa = "Złom stalowy", KodOdpadu = "17 04 05", TypCeny = "int" };
                new Artykul(uow) { Nazwa = "Miedź", KodOdpadu = "17 04 01", TypCeny = "float" };
                uow.CommitChanges();
            }
            // With all permissions the window can add and edit; pressing Dodaj makes one new
            // document, which becomes the current one.
            using (var okno = new OknoOdpadFPO((uint)UAMUprawnienie.Wszystkie))
            {
                okno.Show();
                TestBaza.Nacisnij(okno, "Dodaj");
                Assert.Same(okno.Lista.Single(), okno.Biezacy);
                // Header fields are typed as display text into row 0 of the main grid.
                foreach (var (kolumna, tekst) in new[] { ("Kontrahent", "Kowalski"), ("Seria", "FPO"), ("Magazyn", "Plac") })
                    TestBaza.Wpisz(okno.Siatka, 0, kolumna, tekst);
                foreach (var (odpad, ilosc, cena, stawka, transport) in new[] { ("Złom stalowy", 120m, 1.5m, 0.02m, 0.1m), ("Miedź", 0.25m, 20000m, 0m, 0m) })
                {
                    TestBaza.Nacisnij(okno, "Dodaj pozycję");
                    // Each press of Dodaj pozycję appends a row, so the last row is the new line.
                    int w = okno.Pozycje.Rows.Count - 1;
                    TestBaza.Wpisz(okno.Pozycje, w, "Odpad", odpad);
                    foreach (var (kolumna, wartosc) in new[] { ("Ilosc", ilosc), ("Cena", cena), ("StawkaPodatku", stawka), ("CenaTransportu", transport) })
                        TestBaza.Wpisz(okno.Pozycje, w, kolumna, wartosc.ToString());
                }
                Assert.Equal(2, okno.Pozycje.Rows.Count);
                bool odmalowane = false;
                // Subscribed just before saving, so only a repaint during or after Zapisz sets the
                // flag.
                okno.Pozycje.Paint += (s, e) => odmalowane = true;
                TestBaza.Nacisnij(okno, "Zapisz");
                Assert.True(odmalowane, "the lines grid shows the recomputed values");
                // Net value of the first line: 120 × 1.5 = 180.
                Assert.Equal(180m, okno.Pozycje.Rows[0].Cells["WartoscNetto"].Value);
            }
            // A second window with read permission only loads what was saved.
            using (var okno = new OknoOdpadFPO((uint)UAMUprawnienie.Odczyt))
            {
                var d = Assert.Single(okno.Lista);
                Assert.Equal("1", d.Numer);
                // Value is 180 + 0.25 × 20000 = 5180; tax comes only from the first line, 180 ×
                // 0.02 = 3.6; transport is 120 × 0.1 = 12.
                Assert.Equal((5180m, 3.6m, 12m), (d.WartoscOdpadow, d.WartoscPodatku, d.KosztTransportu));
                // Mass in kg: 120 from the int line plus 0.25 × 1000 from the float line gives
                // 370.
                Assert.Equal(370m, d.MasaOdpadow);
                Assert.Equal("pięć tysięcy sto osiemdziesiąt złotych 00/100", d.WartoscSlownie);
                // Waste codes are joined in line order with a comma and a space.
                Assert.Equal("17 04 05, 17 04 01", d.KodyOdpadow);
                // Stock movements keep the quantities as entered, collected here by waste code.
                var stan = new XPCollection<RuchMagazynowy>(okno.Sesja).ToDictionary(r => r.KodOdpadu, r => r.Ilosc);
                Assert.Equal(120m, stan["17 04 05"]);
                Assert.Equal(0.25m, stan["17 04 01"]);
                // With read permission only, Dodaj returns null instead of a new document.
                Assert.Null(okno.Dodaj());
            }
        }
    }
}
