/*
 * Tests of waste documents and their numbering series, each on a fresh database. PW saving is
 * checked for series numbers, line sums and warehouse movements, and for how Popraw recomputes
 * them. Further tests cover the VAT-rate display name, which record card a PPO2 source line
 * resolves to, and the waste code of equipment-receipt lines. They also cover number generation
 * for monthly, continuous and yearly series, series selection in a combo box, and the defaults of
 * a new PPS_2 protocol. Results are mostly read back through a new Session, so they come from the
 * database rather than the objects in memory.
 */
using System;
using System.Linq;
using Allemex.Dodatki;
using Allemex.Dokumenty.ZSEiE;
using Allemex.Magazyn;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using Allemex.Odpady.ZSEiE;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Xunit;

namespace CYVETO.Tests
{
    public class OdpadyTests
    {
        [Fact]
        public void PW_Zapisz_NumerZSerii_Sumy_Stany_Popraw()
        {
            TestBaza.Nowa();
            var s = new Session();
            var seria = new PWOdpadySeria(s) { Nazwa = "PW" };
            // A second series with state 7 and no documents; Popraw later sets it back to 1.
            var inna = new PWOdpadySeria(s) { Nazwa = "Inna", StanNumeracji = 7 };
            inna.Save();
            var mag = new Magazyn(s) { Nazwa = "M1" };
            var d1 = new xPWOdpady(s) { Seria = seria, Magazyn = mag };
            // A line by waste code alone: 1500 kg, 1.5 Mg, net 300.
            d1.Pozycje.Add(new xPWOdpady_Pozycja(s) { KodOdpadu = "170405", IloscTowaru = 1500, IloscTowaru_Mg = 1.5m, WartoscNetto = 300 });
            // A line by a float-priced article: 500 kg, 0.5 Mg, net 100. Its warehouse movement is
            // 0.5, in Mg, while the code line moves 1500.
            d1.Pozycje.Add(new xPWOdpady_Pozycja(s) { Artykul = new Artykul(s) { TypCeny = "float" }, IloscTowaru = 500, IloscTowaru_Mg = 0.5m, WartoscNetto = 100 });
            Assert.True(d1.Zapisz());
            // A second document in the same series, with no warehouse, takes number 2.
            var d2 = new xPWOdpady(s) { Seria = seria };
            d2.Zapisz();

            var s2 = new Session();
            var w = s2.GetObjectByKey<xPWOdpady>(d1.Id);
            // Header totals are the line sums: 1500 + 500 = 2000 kg, 1.5 + 0.5 = 2 Mg and 300 +
            // 100 = 400 net.
            Assert.Equal(("1", 2000m, 2m, 400m), (w.Numer, w.IloscTowaru, w.IloscTowaru_Mg, w.WartoscNetto));
            Assert.Equal("2", s2.GetObjectByKey<xPWOdpady>(d2.Id).Numer);
            Assert.Equal(new[] { 0.5m, 1500m }, new XPCollection<RuchMagazynowy>(s2).Where(r => r.TypDokumentu == "PW" && r.Magazyn.Id == mag.Id).Select(r => r.Ilosc).OrderBy(x => x));

            // The series state is forced out of step with its two documents before Popraw is run.
            seria.StanNumeracji = 10;
            seria.Save();
            xPWOdpady.Popraw();
            var s3 = new Session();
            // Popraw sets the state to 3, one past the two numbers used, and sets the unused
            // series to 1.
            Assert.Equal(3, s3.GetObjectByKey<PWOdpadySeria>(seria.Id).StanNumeracji);
            Assert.Equal(1, s3.GetObjectByKey<PWOdpadySeria>(inna.Id).StanNumeracji);
            // After Popraw, exactly two PW movements exist in the whole database.
            Assert.Equal(2, new XPCollection<RuchMagazynowy>(s3).Count(r => r.TypDokumentu == "PW"));
        }

        /// <summary>
        /// The display name is the stored name when one is set; otherwise it is the rate as a
        /// percent, so 0.23 shows as 23%.
        /// </summary>
        [Fact]
        public void PZ_Pozycja_NazwaStawkiVAT_WlasnaAlboProcent()
        {
            var p = new xPZOdpadyPozycja(new Session()) { StawkaVAT = 0.23m };
            Assert.Equal("23%", p.NazwaWyswietlanaStawkiVAT);
            p.NazwaStawkiVAT = "zw";
            Assert.Equal("zw", p.NazwaWyswietlanaStawkiVAT);
        }

        /// <summary>
        /// The asserts show the lookup order for the card. A KEZSEiE set on the line wins, then a
        /// KEOK set on it. Otherwise PPO and EBOK use the line with that code in the source PPO,
        /// and INW uses the line in the inventory; the result is that line's KEO's KEZSEiE, or else
        /// KEOK. FPO with nothing set gives "-".
        /// </summary>
        [Fact]
        public void PPO2_KartaEwidencji_DlaKazdegoRodzajuZrodla()
        {
            TestBaza.Nowa();
            var s = new Session();
            var keo = new xKEO(s) { KEZSEiE = new KEZSEiE(s) { Kod = "K1" } };
            var ppo = new xPPO(s);
            new xPPO_Pozycja(s) { Dokument = ppo, KodOdpadu = "160214", KEO = keo }.Save();
            var inw = new xInw(s);
            // The inventory holds 160213 with the same KEO, a code the PPO lacks.
            new xInwPozycja(s) { Dokument = inw, Kod_Odpadu = "160213", KEO = keo }.Save();
            // A PPO line whose KEO has no KEZSEiE, so lookups for 170405 end at KEOK.
            new xPPO_Pozycja(s) { Dokument = ppo, KodOdpadu = "170405", KEO = new xKEO(s) }.Save();
            string Karta(TypDokumentu typ, int dok, string kod, KEZSEiE z = null, KEOK k = null)
                => new xPPO2_PozycjaZrodlowa(s) { TypDokumentuZrodlowego = typ, DokumentZrodlowy = dok, KodOdpadu = kod, KEZSEiE = z, KEOK = k }.KartaEwidencji;

            Assert.Equal("KEZSEiE - K2", Karta(TypDokumentu.PPO, ppo.Id, "160214", z: new KEZSEiE(s) { Kod = "K2" }, k: new KEOK(s)));
            Assert.Equal("KEOK", Karta(TypDokumentu.FPO, 0, null, k: new KEOK(s)));
            Assert.Equal("KEZSEiE - K1", Karta(TypDokumentu.PPO, ppo.Id, "160214"));
            Assert.Equal("KEZSEiE - K1", Karta(TypDokumentu.EBOK, ppo.Id, "160214"));
            // No PPO line has 160213, so the result is KEOK.
            Assert.Equal("KEOK", Karta(TypDokumentu.PPO, ppo.Id, "160213"));
            Assert.Equal("KEOK", Karta(TypDokumentu.PPO, ppo.Id, "170405"));
            Assert.Equal("KEZSEiE - K1", Karta(TypDokumentu.INW, inw.Id, "160213"));
            Assert.Equal("KEOK", Karta(TypDokumentu.INW, inw.Id, "160214"));
            // FPO does no document lookup, so even a valid PPO id and code give "-".
            Assert.Equal("-", Karta(TypDokumentu.FPO, ppo.Id, "160214"));
        }

        [Fact]
        public void ProtokolPrzyjeciaSprzetu_KodOdpadu_2001TylkoDlaMalegoX()
        {
            TestBaza.Nowa();
            var s = new Session();
            var dok = new xProtokolPrzyjeciaSprzetu(s);
            // Kod20 of lowercase "x" gives 2001, while uppercase "X" and null both give 1602, so
            // the check is case-sensitive.
            foreach (string kod20 in new[] { "x", "X", null })
                new xProtokolPrzyjeciaSprzetu_PozycjaSprzet(s) { Dokument = dok, Kod16 = "x", Kod20 = kod20 }.Save();
            // Read back through a fresh Session and ordered by Id to keep the insertion order of
            // the three lines.
            var w = new Session().GetObjectByKey<xProtokolPrzyjeciaSprzetu>(dok.Id);
            Assert.Equal(new[] { "2001", "1602", "1602" }, w.PozycjeSprzet.OrderBy(p => p.Id).Select(p => p.KodOdpadu));
        }

        [Fact]
        public void GenerujNumer_DwaDokumentyPoKolei()
        {
            TestBaza.Nowa();
            var s = new Session();
            // Monthly numbering puts the month and year after the counter; continuous numbering
            // uses only the counter.
            var sp = new ProtokolProdukcji_SeriaNumeracji(s) { Seria = "PP", TypNumeracji = TypNumeracji.Miesieczna };
            var sr = new ProtokolPrzerobu_SeriaNumeracji(s) { Seria = "PR", TypNumeracji = TypNumeracji.Ciagla };
            var data = new DateTime(2024, 3, 5);
            var p1 = new ProtokolProdukcji(s) { Seria = sp, DataWystawienia = data };
            var p2 = new ProtokolProdukcji(s) { Seria = sp, DataWystawienia = data };
            var r1 = new ProtokolPrzerobu(s) { Seria = sr };
            var r2 = new ProtokolPrzerobu(s) { Seria = sr };
            ProtokolProdukcji_SeriaNumeracji.GenerujNumer(p1);
            ProtokolProdukcji_SeriaNumeracji.GenerujNumer(p2);
            ProtokolPrzerobu_SeriaNumeracji.GenerujNumer(r1);
            ProtokolPrzerobu_SeriaNumeracji.GenerujNumer(r2);
            Assert.Equal(new[] { "PP/1/03/2024", "PP/2/03/2024", "PR/1", "PR/2" }, new[] { p1.Numer, p2.Numer, r1.Numer, r2.Numer });
            var s2 = new Session();
            // Each series stores 3 as its next number after handing out 1 and 2.
            Assert.Equal((3, 3), (s2.GetObjectByKey<ProtokolProdukcji_SeriaNumeracji>(sp.Id).KolejnyNumer, s2.GetObjectByKey<ProtokolPrzerobu_SeriaNumeracji>(sr.Id).KolejnyNumer));
            // The yearly format keeps the year but not the month.
            Assert.Equal("PP/3/2024", TypNumeracji.Roczna.Numer("PP", 3, data));
        }

        [Fact]
        public void Wybierz_ZaznaczaPodanaSerie()
        {
            TestBaza.Nowa();
            var s = new Session();
            var lista = new ComboBoxEdit();
            var serie = new[] { "PR", "PX" }.Select(n => new ProtokolPrzerobu_SeriaNumeracji(s) { Seria = n }).ToArray();
            foreach (var seria in serie) lista.Properties.Items.Add(seria);
            // Wybierz selects the item that is the given series object.
            ProtokolPrzerobu_SeriaNumeracji.Wybierz(lista, serie[1]);
            Assert.Same(serie[1], lista.SelectedItem);
            // A null series leaves the previous selection in place.
            ProtokolPrzerobu_SeriaNumeracji.Wybierz(lista, null);
            Assert.Same(serie[1], lista.SelectedItem);
        }

        [Fact]
        public void PPS2_NowyProtokol_DatyZBazyISeriaDomyslna()
        {
            TestBaza.Nowa();
            var s = new Session();
            var seria = new PPS_2_Protokol_SeriaNumeracji(s) { Nazwa = "PPS" };
            seria.Save();
            // Creating the protocol sets its issue, creation and modification dates to one instant
            // near now, and picks the saved series as its default.
            var p = new PPS_2_Protokol(s) { Dokument = new PPS_2(s) };
            Assert.InRange(p.DataWystawienia, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Equal((p.DataWystawienia, p.DataWystawienia), (p.DataUtworzenia, p.DataModyfikacji));
            Assert.Same(seria, p.Seria);
            // Only the packaging is saved. Reading the document back finds the protocol through
            // Protokoly, with its date, its series and the mass of 2.
            new PPS_2_Protokol_Opakowanie(s) { Protokol = p, Masa = 2 }.Save();
            var w = new Session().GetObjectByKey<PPS_2>(p.Dokument.Id).Protokoly.Single();
            Assert.Equal((p.DataWystawienia, "PPS", 2m), (w.DataWystawienia, w.Seria.Nazwa, w.Opakowania.Single().Masa));
        }
    }
}
