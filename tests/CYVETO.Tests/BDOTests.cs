/*
 * Runs the BDO code against a SerwerBDO instance whose Adres becomes BDO_API.Api_Url. The tests
 * cover fetching and keeping user tokens, the error texts of token requests, downloading KPOK
 * cards and updating them on a later download, and the KEO and KEOK list windows listing cards and
 * saving entries. xUnit builds a new BDOTests for every test, so each test gets its own server,
 * its own TestBaza.Nowa call and its own registered account, and Dispose releases the server.
 * Results are read through a fresh Session, so they show what reached the database.
 */
using System;
using System.Linq;
using Allemex.API.Client;
using Allemex.Dodatki;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.BDO.ViewModel;
using Allemex.KontrolaUprawnien;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using CYVETO.Dokumenty.KEO;
using CYVETO.Dokumenty.KEOK;
using BDO;
using DevExpress.Xpo;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CYVETO.Tests
{
    public class BDOTests : IDisposable
    {
        readonly SerwerBDO serwer = new SerwerBDO();

        public BDOTests()
        {
            TestBaza.Nowa();
            BDO_API.Api_Url = serwer.Adres;
            serwer.DodajKonto("klient", "sekret");
        }

        public void Dispose() { serwer.Dispose(); }

        /// <summary>
        /// Stores a user whose BDO client id and secret are the given pair, committed in its own
        /// UnitOfWork, and returns the Id read after CommitChanges so it belongs to the written
        /// row.
        /// </summary>
        static int Konto(string clientId, string clientSecret)
        {
            using (var uow = new UnitOfWork())
            {
                var u = new Uzytkownik(uow) { PelnaNazwa = "Jan Nowak", BDO_NazwaUzytkownika = clientId, BDO_Haslo = clientSecret };
                uow.CommitChanges();
                return u.Id;
            }
        }

        [Fact]
        public void Token_PobranyZapisany_IZastapionyPrzyDrugimPobraniu()
        {
            int id = Konto("klient", "sekret");
            Assert.Null(Uzytkownik.BDO_PobierzToken(id, "MPD-1", "Baza główna").ErrorMessage);
            Assert.Null(Uzytkownik.BDO_PobierzToken(id, "MPD-1", "Inna nazwa").ErrorMessage);

            // Two requests made the server issue two tokens, yet the user keeps a single entry. It
            // holds the second token (Tokeny[1]) under the first call's place name "Baza główna",
            // so a repeated fetch replaces only the token value.
            var t = Assert.Single(new Session().GetObjectByKey<Uzytkownik>(id).TokenyBDO);
            Assert.Equal(2, serwer.Tokeny.Count);
            Assert.Equal(serwer.Tokeny[1], t.Token);
            Assert.Equal("Baza główna", t.NazwaMiejsca);
        }

        [Fact]
        public void Token_BledyDajaKomunikaty()
        {
            // Three failures, each reported through ErrorMessage: an empty secret, a secret the
            // server rejects, and id 9999, which no stored user has.
            Assert.Equal("Niepełne dane żądania tokenu", Uzytkownik.BDO_PobierzToken(Konto("klient", ""), "MPD-1").ErrorMessage);
            Assert.Equal("Nieprawidłowe dane autoryzacyjne: Nieznany klient lub błędne hasło",
                Uzytkownik.BDO_PobierzToken(Konto("klient", "zle"), "MPD-1").ErrorMessage);
            Assert.Contains("Nie znaleziono konta", Uzytkownik.BDO_PobierzToken(9999, "MPD-1").ErrorMessage);

            // A path under the server that it answers with Not Found makes the message start with
            // "Błąd HTTP: " and leaves JSON null.
            BDO_API.Api_Url = serwer.Adres + "/inny";
            var wynik = Uzytkownik.BDO_PobierzToken(Konto("klient", "sekret"), "MPD-1");
            Assert.StartsWith("Błąd HTTP: ", wynik.ErrorMessage);
            Assert.Contains("Not Found", wynik.ErrorMessage);
            Assert.Null(wynik.JSON);
        }

        /// <summary>
        /// Builds one card in the server's shape, where every waste entry and the single equipment
        /// entry carry the card's masa. For example, Karta("B", 2024-03-01, 2m, "B1") gives numer
        /// "KPOK/B", one waste entry "B1" named "20 03 01 B1", and equipment "S-B".
        /// </summary>
        static JObject Karta(string uuid, DateTime zmiana, decimal masa, params string[] odpady)
        {
            return JObject.FromObject(new
            {
                uuid, numer = "KPOK/" + uuid, status = "Zatwierdzona", dataModyfikacji = zmiana, numerRejestracyjny = "WA 12345", masa,
                odpady = odpady.Select(o => new { uuid = o, nazwa = "20 03 01 " + o, masa }),
                zuzytySprzet = new[] { new { uuid = "S-" + uuid, kezseieUuid = "K1", nazwaGrupy = "Grupa 1", nazwaSprzetu = "Lodówka", numerRodzaju = "1", nazwaRodzaju = "Chłodziarki", jednostka = "szt", masa } },
            });
        }

        [Fact]
        public void Pobierz_TworzyKarty_APotemJeAktualizuje()
        {
            int konto = Konto("klient", "sekret");
            Uzytkownik.BDO_PobierzToken(konto, "MPD-1");
            string token = new Session().GetObjectByKey<Uzytkownik>(konto).TokenyBDO.Single().Token;
            serwer.KartyKPOK.Add(Karta("A", new DateTime(2024, 1, 1), 1m, "A1"));
            serwer.KartyKPOK.Add(Karta("B", new DateTime(2024, 3, 1), 2m, "B1"));

            // With 2024-02-01 as the date, card A (changed 2024-01-01) is not created while B
            // (changed 2024-03-01) is, hence one new card.
            var wynik = KPOK_Usluga.Pobierz(new DateTime(2024, 2, 1), token, Kontekst_ViewModel.Przejmujacy);
            Assert.False(wynik.Blad);
            Assert.Equal("Pobrano karty KPOK: nowe 1, zaktualizowane 0", wynik.Informacja);

            // B with a later date, masa 3 and a second waste entry counts as one update, and the
            // stored waste then reads MasaKg 3000 for masa 3.
            serwer.KartyKPOK[1] = Karta("B", new DateTime(2024, 4, 1), 3m, "B1", "B2");
            wynik = KPOK_Usluga.Pobierz(new DateTime(2024, 2, 1), token, Kontekst_ViewModel.Przejmujacy);
            Assert.Equal("Pobrano karty KPOK: nowe 0, zaktualizowane 1", wynik.Informacja);

            // Exactly one KPOK is stored, so the update changed B in place instead of adding a
            // card.
            var karta = Assert.Single(new XPCollection<KPOK>(new Session()));
            Assert.Equal("KPOK/B", karta.Numer);
            Assert.Equal(StatusKPO.Zatwierdzona, karta.BDO_Status);
            Assert.Equal(Kontekst_ViewModel.Przejmujacy, karta.Kontekst);
            Assert.Equal(new[] { "B1", "B2" }, karta.Odpady.Select(o => o.UUID).OrderBy(u => u));
            Assert.All(karta.Odpady, o => Assert.Equal(3000m, o.MasaKg));
            Assert.Equal("Lodówka", Assert.Single(karta.ZuzytySprzet).NazwaSprzetu);

            // This version lists only B2 and an empty zuzytySprzet array, so B1 and the equipment
            // entry must be removed from the stored card.
            serwer.KartyKPOK[1] = Karta("B", new DateTime(2024, 5, 1), 3m, "B2");
            serwer.KartyKPOK[1]["zuzytySprzet"] = new JArray();
            KPOK_Usluga.Pobierz(new DateTime(2024, 2, 1), token, Kontekst_ViewModel.Przejmujacy);
            karta = Assert.Single(new XPCollection<KPOK>(new Session()));
            Assert.Equal("B2", Assert.Single(karta.Odpady).UUID);
            Assert.Empty(karta.ZuzytySprzet);

            // A token the server never issued ("obcy") sets Blad and an error about a missing
            // valid token.
            wynik = KPOK_Usluga.Pobierz(new DateTime(2024, 2, 1), "obcy", Kontekst_ViewModel.Przejmujacy);
            Assert.True(wynik.Blad);
            Assert.Contains("Brak ważnego tokenu", wynik.ErrorMessage);
        }

        [Fact]
        public void KEO_Lista_PokazujeKarty_IZapisujeWpis()
        {
            // The card is committed before the window opens, so Show can list it.
            using (var uow = new UnitOfWork()) { new xKEO(uow) { Numer = "KEO/1", Rok = 2024 }; uow.CommitChanges(); }
            using (var okno = new KEO_Lista((uint)UAMUprawnienie.Wszystkie))
            {
                okno.Show();
                Assert.Equal("KEO/1", Assert.Single(okno.Lista).Numer);
                okno.Pozycje.Dodaj().Masa = 1.5m;
                Assert.Equal(1, okno.Pozycje.Rows.Count);
                okno.Zapisz();
            }
            // The nested Single calls require one stored xKEO carrying one entry, read after the
            // window was disposed.
            Assert.Equal(1.5m, Assert.Single(Assert.Single(new XPCollection<xKEO>(new Session())).Pozycje).Masa);
        }

        [Fact]
        public void KEOK_Lista_PokazujeKarty_IZapisujeWpis_DodawanieTylkoZPrawem()
        {
            using (var uow = new UnitOfWork()) { new KEOK(uow) { Numer = "KEOK/1", Rok = 2024 }; uow.CommitChanges(); }
            using (var okno = new KEOK_Lista(false, (uint)UAMUprawnienie.Wszystkie))
            {
                okno.Show();
                Assert.Equal("KEOK/1", Assert.Single(okno.Lista).Numer);
                okno.Przyjecie.Dodaj().MasaPrzyjeta = 2m;
                okno.Przekazanie.Dodaj().MasaPrzekazana = 1m;
                okno.Zapisz();
            }
            var karta = Assert.Single(new XPCollection<KEOK>(new Session()));
            Assert.Equal(2m, Assert.Single(karta.Przyjecie).MasaPrzyjeta);
            Assert.Equal(1m, Assert.Single(karta.Przekazanie).MasaPrzekazana);

            // Opened with only UAMUprawnienie.Odczyt, Odebrane.Dodaj gives null instead of a row,
            // because adding needs a right this value lacks.
            using (var okno = new KEOK_Lista(false, (uint)UAMUprawnienie.Odczyt))
            {
                okno.Show();
                Assert.Null(okno.Odebrane.Dodaj());
            }
        }
    }
}
