/*
 * Tests the account and permission layer end to end. Each test first points the program's
 * connection at a new temporary database file through TestBaza.Nowa. It then builds accounts with
 * XPO units of work, writes permission records and reads them back through the static lookups and
 * the managers. Several checks read process-wide state, such as the logged-in account and
 * OpContext.Zalogowany, which the tests change by reloading the database or by direct assignment.
 * The assembly turns off parallel runs, so one test's connection and login cannot shift under
 * another.
 */
using System;
using System.Linq;
using Allemex.API.Helpers;
using Allemex.Dodatki;
using Allemex.KontrolaUprawnien;
using DevExpress.Xpo;
using OperatorzyWersjiCYVETO.Uprawnienia;
using Xunit;

namespace CYVETO.Tests
{
    public class UzytkownicyTests
    {
        /// <summary>
        /// Commits at once, so the account has an Id before any permission record is written
        /// against it; the full name is set equal to the login name.
        /// </summary>
        static Uzytkownik Konto(UnitOfWork uow, string nazwa, int typ)
        {
            var u = new Uzytkownik(uow) { Nazwa = nazwa, PelnaNazwa = nazwa, Typ = typ };
            uow.CommitChanges();
            return u;
        }

        [Fact]
        public void Uprawnienia_OdczytTworzenieZapis()
        {
            TestBaza.Nowa();
            using (var uow = new UnitOfWork())
            {
                var u = Konto(uow, "jan", 1);
                Assert.True(u.PobierzUprawnienie_Bool("Nowe_Bool", "M", "O", true));   // default right after creating it
                Assert.Equal(7, u.PobierzUprawnienie_Int("Nowe_Int", "M", "O", 7));
                u.ZapiszUprawnienie("Nowe_Zapis", "M", "O", 5, "tekst");             // created, then updated
                u.KatalogOdpadow_Blokuj = true;                                      // setter writes through ZapiszUprawnienie
                u.Dokumenty_FVAT_Seria = 12;
                uow.CommitChanges();

                // The static lookup goes by name and account Id, so it sees only what the commit
                // above stored; a true flag reads back as 1, and a name never written, as "Brak",
                // gives 0.
                Assert.Equal(5, Uzytkownik.PobierzWartoscUprawnienia("Nowe_Zapis", u.Id));
                Assert.Equal(1, Uzytkownik.PobierzWartoscUprawnienia("Nowe_Bool", u.Id));
                Assert.Equal(1, Uzytkownik.PobierzWartoscUprawnienia("KatalogOdpadow_Blokuj", u.Id));
                Assert.Equal(0, Uzytkownik.PobierzWartoscUprawnienia("Brak", u.Id));
            }
            // A second unit of work loads the account again from the database, so these checks
            // prove the values were stored and not only held on the first object.
            using (var uow = new UnitOfWork())
            {
                var u = uow.Query<Uzytkownik>().Single(p => p.Nazwa == "jan");
                Assert.Equal("tekst", u.PobierzWartoscUprawieniaString("Nowe_Zapis"));
                Assert.True(u.KatalogOdpadow_Blokuj);
                Assert.Equal(12, u.Dokumenty_FVAT_Seria);
                // Five records are expected, one each for Nowe_Bool, Nowe_Int, Nowe_Zapis,
                // KatalogOdpadow_Blokuj and Dokumenty_FVAT_Seria, so every read of a missing name
                // created one and the update of Nowe_Zapis added none.
                Assert.Equal(5, u.Uprawnienia.Count);
            }
        }

        [Fact]
        public void Baza_BezKont_DostajeAdministratora_KtoryMaWszystkiePrawa()
        {
            TestBaza.Nowa();
            // With no accounts in the new file, an account named Administrator is logged in, with
            // every right on the operators view and on function names, and it is also the account
            // given as Id_UzytkownikSzef.
            Assert.Equal("Administrator", Uzytkownik.NazwaZalogowanego);
            Assert.Equal((uint)UAMUprawnienie.Wszystkie, Uzytkownik.UprawnienieNaWidok(Operatorzy.Lista));
            Assert.True(UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.Uzytkownik"));
            Assert.Equal(Uzytkownik.Zalogowany.Id, Uzytkownik.Id_UzytkownikSzef);
            using (var uow = new UnitOfWork())
            {
                var up = Uzytkownik.UtworzUprawnienie(uow, "Funkcje.Nowa", "M", "O", 2, "s"); // missing: created for the logged-in account
                uow.CommitChanges();
                Assert.Equal(Uzytkownik.Zalogowany.Id, up.Uzytkownik.Id);
                // The second call returns the very same object and keeps value 2 rather than 5, as
                // the next line checks.
                Assert.Same(up, Uzytkownik.UtworzUprawnienie(uow, "Funkcje.Nowa", "M", "O", 5, "")); // a second call finds it
                Assert.Equal(2, Uzytkownik.PobierzWartoscUprawnienia("Funkcje.Nowa", Uzytkownik.Zalogowany.Id));
            }
        }

        [Fact]
        public void KontoOgraniczone_PrawaZeZapisanychUprawnien()
        {
            string plik = TestBaza.Nowa();
            using (var uow = new UnitOfWork())
            {
                var u = Konto(uow, "magazyn", 1);
                u.Domyslne = true;
                // A view right is stored under "Widok." plus the view id as a bit mask; Odczyt
                // with Modyfikacja here is read back unchanged after the reload.
                u.ZapiszUprawnienie("Widok." + Operatorzy.Lista, "", "", (int)(UAMUprawnienie.Odczyt | UAMUprawnienie.Modyfikacja), "");
                u.ZapiszUprawnienie("Funkcje.Menu.Uzytkownik", "", "", 1, "");
                u.ZapiszUprawnienie("DomyslnaKasa", "", "", 3, "");
                uow.CommitChanges();
            }
            Allemex.Funkcje.PolaczenieSQL.PolaczenieSQL.Ustaw(plik); // the database loads again: the default account logs in

            Assert.Equal("magazyn", Uzytkownik.Zalogowany.Nazwa);
            Assert.Equal(3, OpContext.Zalogowany.Uzytkownik_DomyslnaKasa);
            Assert.Equal((uint)(UAMUprawnienie.Odczyt | UAMUprawnienie.Modyfikacja), Uzytkownik.UprawnienieNaWidok(Operatorzy.Lista));
            // A view or function with no saved record gives no right: 0 for the cash documents
            // view and false for the names checked below.
            Assert.Equal(0u, Uzytkownik.UprawnienieNaWidok(EntitiesUAM.DowodyKasowe.IDUAM));
            Assert.True(UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.Uzytkownik"));
            Assert.False(UprawnieniaManager.SprawdzUprawnienie("Funkcje.Kontrahenci.ListaKontrahenci"));
            Assert.False(OperatorzyManager.SprawdzUprawnienieUzytkownika("Operatorzy.Pokaz.Niniejsze"));
            // Value 1 on the menu function allows it, but does not reach the wymaga_Zapisu level.
            Assert.False(UprawnieniaManager.PobierzUprawnienia().Uprawnienie_Z_WIDOKU_NA_ITEM("Funkcje.Menu.Uzytkownik", (int)Uprawnienia.wymaga_Zapisu));

            var drzewo = new DevExpress.XtraTreeList.TreeList(); // report nodes without the right go, each of them
            foreach (string prawo in new[] { "Raporty.A", "Funkcje.Menu.Uzytkownik", "Raporty.A" })
                drzewo.Nodes.Add(new System.Windows.Forms.TreeNode(prawo) { Tag = prawo });
            UprawnieniaManager.ZastosujUprawnienia_B2B(drzewo);
            // Both "Raporty.A" nodes go, the duplicate included; only the node with a saved right
            // stays.
            Assert.Equal(new[] { "Funkcje.Menu.Uzytkownik" }, drzewo.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(w => w.Text));
        }

        [Fact]
        public void BlokadaZmianyUUID_RzucaPrzyZmianie_NiePrzyWczytaniu()
        {
            TestBaza.Nowa();
            using (var uow = new UnitOfWork())
            {
                var u = Konto(uow, "k1", 1);
                u.UUID = "abc";
                uow.CommitChanges();
            }
            // The lock is set only after the UUID was saved. Loading the record must not trip it,
            // while setting UUID or Haslo throws.
            OpContext.Zalogowany = new OpContext { ZablokujZmianeUUIDUzytkownika = true };
            // The finally block puts back a plain OpContext, so the lock does not reach later
            // tests through the shared static.
            try
            {
                using (var uow = new UnitOfWork())
                {
                    var u = uow.Query<Uzytkownik>().Single(p => p.Nazwa == "k1");
                    Assert.Equal("abc", u.UUID);
                    Assert.Throws<Exception>(() => u.UUID = "xyz");
                    Assert.Throws<Exception>(() => u.Haslo = "nowe");
                }
            }
            finally { OpContext.Zalogowany = new OpContext(); }
        }

        [Fact]
        public void OknoOperatorow_ListujeKonta_ZapisujeNoweZUprawnieniem()
        {
            TestBaza.Nowa();
            // Opened with every right, the window lists only the default Administrator and allows
            // Dodaj.
            using (var okno = new OperatorzyWersjiCYVETO.Operator((uint)UAMUprawnienie.Wszystkie))
            {
                Assert.Equal(new[] { "Administrator" }, okno.Lista.Select(p => p.PelnaNazwa));
                var nowe = okno.Dodaj();
                nowe.Nazwa = "ewa";
                nowe.PelnaNazwa = "Ewa Nowak";
                nowe.Typ = 1;
                // The new row is made current so UstawUprawnienie applies to that account.
                okno.Siatka.CurrentCell = okno.Siatka.Rows[okno.Lista.IndexOf(nowe)].Cells[0];
                okno.UstawUprawnienie("Widok.50", 1);
                okno.Zapisz();
            }
            // Opened with Odczyt only, the window lists both accounts as loaded from the file, but
            // Dodaj returns null.
            using (var okno = new OperatorzyWersjiCYVETO.Operator((uint)UAMUprawnienie.Odczyt))
            {
                Assert.Equal(new[] { "Administrator", "Ewa Nowak" }, okno.Lista.Select(p => p.PelnaNazwa));
                Assert.Equal(1, okno.Lista[1].PobierzWartoscUprawnienia("Widok.50"));
                Assert.Null(okno.Dodaj());
            }
        }
    }
}
