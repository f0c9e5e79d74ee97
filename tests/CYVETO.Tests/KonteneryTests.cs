using System;
using System.Drawing;
using System.Linq;
using Allemex.KontrolaUprawnien;
using Allemex.Kontrahenci;
using Allemex.Odpady;
using Allemex.Odpady.Okna;
using CYVETO.Dodatki.WIOS;
using CYVETO.Okna;
using CYVETO.Slownik;
using DevExpress.Xpo;
using Xunit;

namespace CYVETO.Tests
{
    public class KonteneryTests
    {
        const uint Wszystkie = (uint)UAMUprawnienie.Wszystkie;

        /// <summary>Adds a record through the window, saves it, and returns what a newly opened window lists.</summary>
        static T Zapisany<T>(Func<OknoListy<T>> otworz, Action<T> wypelnij) where T : XPBaseObject
        {
            using (var okno = otworz())
            {
                wypelnij(okno.Dodaj());
                okno.Zapisz();
            }
            using (var okno = otworz())
                return Assert.Single(okno.Lista);
        }

        static xKontrahent Kontrahent(string nazwa)
        {
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var k = new xKontrahent(uow) { NazwaSkrocona = nazwa };
                uow.CommitChanges();
                return k;
            }
        }

        [Fact]
        public void Kontenery_zapisuja_kontener_z_rodzajem_i_kontrahentem_wybranymi_w_siatce()
        {
            TestBaza.Nowa();
            Kontrahent("ABC");
            Zapisany(() => new Slownik_Kontener(Wszystkie), r => { r.Nazwa = "KP7"; r.Pojemnosc = 7m; });
            using (var okno = new OpcjePomocnicze_Kontener(Wszystkie, false, false, false, false, false))
            {
                okno.Dodaj().Numer = "K-1";
                var wiersz = okno.Siatka.Rows[0];
                wiersz.Cells["Rodzaj"].Value = okno.Sesja.Query<RodzajKontenera>().Single();
                wiersz.Cells["Kontrahent"].Value = okno.Sesja.Query<xKontrahent>().Single();
                okno.Zapisz();
            }
            using (var okno = new OpcjePomocnicze_Kontener(Wszystkie, true, false, false, false, false))
            {
                var k = Assert.Single(okno.Lista);
                Assert.Equal(("K-1", "KP7", 7m, "ABC"), (k.Numer, k.Rodzaj.Nazwa, k.Rodzaj.Pojemnosc, k.Kontrahent.NazwaSkrocona));
            }
        }

        [Fact]
        public void Propozycje_zwolnienia_i_decyzje_zapisuja_wpis()
        {
            TestBaza.Nowa();
            Kontrahent("ABC");
            var p = Zapisany(() => new Widoki.PWK.PWK_Lista(Wszystkie), x =>
            {
                x.Kontrahent = x.Session.Query<xKontrahent>().Single();
                x.Status = PropozycjaWymianyKontenera.StatusPropozycji.Zaakceptowana;
            });
            Assert.Equal((DateTime.Today, "ABC", PropozycjaWymianyKontenera.StatusPropozycji.Zaakceptowana), (p.Data, p.Kontrahent.NazwaSkrocona, p.Status));
            var z = Zapisany(() => new ZwolnienieAkcyzowe(Wszystkie), x => { x.NumerDokumentu = "Z/1"; x.DataDo = new DateTime(2030, 1, 1); });
            Assert.Equal(("Z/1", new DateTime(2030, 1, 1)), (z.NumerDokumentu, z.DataDo));
            var d = Zapisany(() => new WIOS_Decyzja(Wszystkie), x => { x.Numer = "D/1"; x.OrganWydajacy = "Marszałek"; x.KodyOdpadow = "17 04 05, 20 01 40"; });
            Assert.Equal(("D/1", "Marszałek", "17 04 05, 20 01 40"), (d.Numer, d.OrganWydajacy, d.KodyOdpadow));
        }

        [Fact]
        public void Terminarz_pokazuje_tylko_odbiory_okresu()
        {
            TestBaza.Nowa();
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var zasob = new CustomResource(uow) { Caption = "Auto 1" };
                foreach (var (dzien, dni) in new[] { (1, 0), (10, 0), (28, 5), (20, 0) })
                    new Termin(uow) { StartDate = new DateTime(2024, 4, dzien), EndDate = new DateTime(2024, 4, dzien).AddDays(dni), Subject = "odbiór " + dzien, ResourceId = zasob };
                uow.CommitChanges();
            }
            using (var okno = new Terminarz_OkresOdbioru(Wszystkie))
            {
                okno.UstawOkres(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31));
                Assert.Equal("odbiór 28", Assert.Single(okno.Lista).Subject);
                okno.UstawOkres(new DateTime(2024, 4, 2), new DateTime(2024, 4, 10));
                var t = Assert.Single(okno.Lista);
                Assert.Equal(("odbiór 10", "Auto 1"), (t.Subject, t.ResourceId.Caption));
                t.Subject = "zmieniony";
                okno.Dodaj().Subject = "nowy";
                okno.Zapisz();
                okno.Odswiez();
                Assert.Equal(new[] { "zmieniony", "nowy" }, okno.Lista.Select(x => x.Subject));
                Assert.Equal(new DateTime(2024, 4, 2), okno.Lista[1].StartDate);
            }
        }

        [Fact]
        public void Kolor_etykiety_przetrwa_odczyt_z_bazy()
        {
            TestBaza.Nowa();
            long id;
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var e = new EtykietaKalendarzaKontenerow(uow) { Nazwa = "Pilne", Kolor = Color.Orange.ToArgb() };
                uow.CommitChanges();
                id = e.Id;
            }
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var e = uow.GetObjectByKey<EtykietaKalendarzaKontenerow>(id);
                Assert.Equal(("Pilne", Color.Orange.ToArgb()), (e.Nazwa, e.KolorRGB.ToArgb()));
            }
        }
    }
}
