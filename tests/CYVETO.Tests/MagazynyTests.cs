/*
 * Tests of warehouse stock, product shares and the cached price list, each run against a fresh
 * database from TestBaza.Nowa. The Fpo helper builds and saves an FPO receipt and then records it
 * in the warehouse. The tests read the results back through the windows that show them:
 * StanMagazynowy for stock and value, MagazynyPrzeliczenie for shares, and Cennik_Odpady for
 * prices. The price-list test also starts OknoGlowne and waits on the shared
 * Wspolne.DostepCennikShared flag before opening the price window.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using Allemex.KontrolaUprawnien;
using Allemex.Magazyn;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using Allemex.OdpadyCennik;
using CYVETO.Cennik;
using CYVETO.Magazyny;
using DevExpress.Xpo;
using Xunit;
using PamiecCennika = PozycjaCennika_View.PozycjaCennika_View;

namespace CYVETO.Tests
{
    public class MagazynyTests
    {
        /// <summary>
        /// The full permission mask, passed to every window so that no action or column is withheld
        /// by rights.
        /// </summary>
        const uint Wszystkie = (uint)UAMUprawnienie.Wszystkie;

        /// <summary>An FPO receipt into the warehouse, saved with its warehouse effect.</summary>
        static void Fpo(Magazyn m, DateTime data, params (Artykul, decimal)[] linie)
        {
            // Only the warehouse, issue date and lines are set, and each line's quantity is copied
            // into IloscBrutto as well.
            var d = new xFPOM(m.Session) { Magazyn = m, DataWystawienia = data };
            foreach (var (a, ilosc) in linie) d.Pozycje.Add(new xFPOMPozycja(m.Session) { Odpad = a, Ilosc = ilosc, IloscBrutto = ilosc });
            d.Zapisz();
            d.ZapiszDoMagazynu();
        }

        /// <summary>
        /// Expected stock follows from the price types. The int steel line of 120 plus the PW line
        /// of 880 kg gives 1000 kg, 1 Mg and 1 Mg × 800 = 800. The float copper line of 0.25 is
        /// read as 0.25 Mg, or 250 kg, and 250 kg × 20 per kg = 5000.
        /// </summary>
        [Fact]
        public void StanMagazynowy_PoFPOiPW_IloscIWartoscWgCennika_BezCenyUkrywaCeny()
        {
            TestBaza.Nowa();
            var s = new Session();
            var stal = new Artykul(s) { Nazwa = "Złom stalowy", KodOdpadu = "17 04 05", TypCeny = "int" };
            var miedz = new Artykul(s) { Nazwa = "Miedź", KodOdpadu = "17 04 01", TypCeny = "float" };
            new PozycjaCennika(s) { KodOdpadu = "17 04 05", Cena = 800m, Jednostka = "Mg" }.Save();
            new PozycjaCennika(s) { KodOdpadu = "17 04 01", Cena = 20m, Jednostka = "kg" }.Save();
            var plac = new Magazyn(s) { Nazwa = "Plac" };
            Fpo(plac, DateTime.Today, (stal, 120m), (miedz, 0.25m));
            // The PW document adds to the same warehouse by waste code alone, with no Artykul, and
            // ends up in one row with the FPO steel.
            var pw = new xPWOdpady(s) { Magazyn = plac };
            pw.Pozycje.Add(new xPWOdpady_Pozycja(s) { KodOdpadu = "17 04 05", IloscTowaru = 880m, IloscTowaru_Mg = 0.88m });
            pw.Zapisz();

            // Both views must show the same quantities and values; they differ only in whether the
            // Cena and Wartosc columns are visible.
            foreach (var widok in new[] { StanMagazynowy.WybraneWidoki.StanMagazynowy, StanMagazynowy.WybraneWidoki.StanMagazynowy_BezCeny })
                using (var okno = new StanMagazynowy(Wszystkie))
                {
                    // The view is picked by giving the window that view's name as its caption
                    // before it is shown.
                    okno.Text = Widoki.WidokNazwa(widok);
                    okno.Show();
                    Assert.Equal(2, okno.Siatka.Rows.Count);
                    // Rows come back sorted by waste code, 17 04 01 before 17 04 05.
                    Assert.Equal(new[] { ("Plac", "17 04 01", 250m, 0.25m, 5000m), ("Plac", "17 04 05", 1000m, 1m, 800m) },
                        okno.Stany.Select(p => (p.Magazyn, p.KodOdpadu, p.Ilosc_kg, p.Ilosc_Mg, p.Wartosc)));
                    bool zCena = widok == StanMagazynowy.WybraneWidoki.StanMagazynowy;
                    Assert.Equal(new[] { zCena, zCena }, new[] { "Cena", "Wartosc" }.Select(k => okno.Siatka.Columns[k].Visible));
                }
        }

        [Fact]
        public void Udzialy_TrzyProduktyZOkresu_SumujaSieDo100()
        {
            TestBaza.Nowa();
            var uow = new UnitOfWork();
            var m = new Magazyn(uow) { Nazwa = "Plac" };
            // The code is built from the name length, so Folia and Szkło both get 15 01 05; the
            // three expected entries show that shares are kept per product, not per code.
            Artykul A(string nazwa, string typ) => new Artykul(uow) { Nazwa = nazwa, KodOdpadu = "15 01 0" + nazwa.Length, TypCeny = typ };
            var (papier, folia, szklo) = (A("Papier", "int"), A("Folia", "float"), A("Szkło", "int"));
            Fpo(m, DateTime.Today, (papier, 30m), (folia, 0.1m));
            Fpo(m, DateTime.Today, (szklo, 50m), (papier, 20m));
            // A year-old receipt of 500 glass falls outside the period and must not change any
            // share.
            Fpo(m, DateTime.Today.AddYears(-1), (szklo, 500m));

            using (var okno = new MagazynyPrzeliczenie(Wszystkie, "Dokument.FPO", false))
            {
                okno.Show();
                Assert.Equal(new[] { ("Folia", 100m, 50m), ("Papier", 50m, 25m), ("Szkło", 50m, 25m) },
                    okno.Udzialy.Select(u => (u.Produkt, u.Masa_kg, u.Udzial_procent)).OrderBy(u => u.Produkt));
                // The shares must add up to exactly 100, with no rounding remainder.
                Assert.Equal(100m, okno.Udzialy.Sum(u => u.Udzial_procent));
            }
            // With the third constructor argument true, the same data gives no shares at all.
            using (var okno = new MagazynyPrzeliczenie(Wszystkie, "Dokument.FPO", true))
                Assert.Empty(okno.Udzialy);
        }

        /// <summary>
        /// The price table is written to the cache first. The main window's load must then finish
        /// its fetch, and the price window must still show the cached row afterwards.
        /// </summary>
        [Fact]
        public void Cennik_PokazujePobrany_ProbaPobraniaPoStarcieGoNieZmienia()
        {
            TestBaza.Nowa();
            var tabela = new DataTable();
            foreach (string kolumna in new[] { "KodOdpadu", "Nazwa", "Cena", "Jednostka" }) tabela.Columns.Add(kolumna);
            tabela.Rows.Add("15 01 01", "Opakowania z papieru", "120.50", "Mg");
            PamiecCennika.SerializePozycjaCennika(tabela);

            // Cleared so that the wait below ends only when the load sets the flag again.
            Wspolne.DostepCennikShared = false;
            using (var glowne = new OknoGlowne())
            {
                glowne.OknoGlowne_Load(glowne, EventArgs.Empty);
                // Polls up to 100 times at 50 ms, about five seconds in all, because the load may
                // set the flag only some time after returning.
                for (int i = 0; i < 100 && !Wspolne.DostepCennikShared; i++) Thread.Sleep(50);
                Assert.True(Wspolne.DostepCennikShared);
            }

            using (var okno = new Cennik_Odpady(Wszystkie))
            {
                okno.Show();
                // The price string "120.50" must come back as the decimal 120.50 for code 15 01
                // 01.
                Assert.Equal(("15 01 01", 120.50m), (okno.Pobrane.Single().KodOdpadu, okno.Pobrane.Single().Cena));
            }
        }
    }
}
