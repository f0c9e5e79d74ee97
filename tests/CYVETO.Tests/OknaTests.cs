/*
 * UI tests that drive list windows the way a user would: pressing buttons by caption through
 * TestBaza, choosing or typing in grid cells, saving, and reopening the window to check what came
 * back from the database. SiatkiWyboru finds every grid that holds a drop-down column, and Lista
 * reaches a window's main grid through its Siatka property. One test checks dictionary entries,
 * one checks deleting a line, and one checks that every drop-down choice in ten windows survives a
 * save and reopen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kasa;
using Allemex.KontrolaUprawnien;
using Allemex.Kontrahenci;
using Allemex.Magazyn;
using Allemex.Odpady;
using Allemex.Odpady.Model;
using Allemex.Odpady.Okna;
using CYVETO.Dokumenty.FPO.Windows;
using CYVETO.Dokumenty.FVAT.Windows;
using CYVETO.Dokumenty.KEO;
using CYVETO.Dokumenty.KEOK;
using CYVETO.Cennik;
using CYVETO.Dodatki.WIOS;
using CYVETO.Dokumenty.UKS;
using CYVETO.Kasy;
using CYVETO.Slownik;
using CYVETO.Towary.KodyOdpadow;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using Xunit;

namespace CYVETO.Tests
{
    /// <summary>The list windows worked as a user works them: picks from drop-downs, lines added and deleted.</summary>
    public class OknaTests
    {
        /// <summary>
        /// The full permission mask, so that no window action is withheld by rights.
        /// </summary>
        const uint Wszystkie = (uint)UAMUprawnienie.Wszystkie;

        /// <summary>The window's grids with choice columns (its list, its lines grids), in the window's order.</summary>
        static IEnumerable<GridControl> SiatkiWyboru(Control okno)
        {
            // Depth-first, each control before its children, so a window built the same way yields
            // its grids in the same order each time. The choice test relies on this to match grid
            // indices across reopenings.
            foreach (Control c in okno.Controls)
            {
                // A grid that qualifies is still searched below, for grids nested inside it.
                if (c is GridControl g && g.Columns.OfType<DataGridViewComboBoxColumn>().Any()) yield return g;
                foreach (var g2 in SiatkiWyboru(c)) yield return g2;
            }
        }

        /// <summary>
        /// Reads a public Siatka property by reflection; for a window without one, GetProperty
        /// returns null and the call fails here.
        /// </summary>
        static GridControl Lista(Form okno) => (GridControl)okno.GetType().GetProperty("Siatka").GetValue(okno);

        [Fact]
        public void OknaSlownikow_DodajWpiszZapisz_WpisWracaPoOtwarciu()
        {
            TestBaza.Nowa();
            // Each window is paired with the column that holds its key, and the same text 17 04 05
            // is typed into all of them.
            var okna = new (Func<Form>, string)[] { (() => new KodyOdpadow_Lista(Wszystkie), "Kod"), (() => new WIOS_Decyzja(Wszystkie), "Numer"), (() => new Cennik_Odpady(Wszystkie), "KodOdpadu"),
                (() => new Slownik_Kontener(Wszystkie), "Nazwa") };
            foreach (var (otworz, kolumna) in okna)
            {
                using (var okno = otworz())
                {
                    okno.Show();
                    TestBaza.Nacisnij(okno, "Dodaj");
                    // Row 0 is the record just added on the empty database.
                    TestBaza.Wpisz(Lista(okno), 0, kolumna, "17 04 05");
                    TestBaza.Nacisnij(okno, "Zapisz");
                }
                // Opening the window again must show exactly that one row with the typed value.
                using (var okno = otworz())
                    Assert.Equal("17 04 05", Assert.Single(Lista(okno).Rows.Cast<DataGridViewRow>()).Cells[kolumna].Value);
            }
        }

        [Fact]
        public void UsunieciePozycji_OstatniejZDwoch_ZostawiaPierwsza()
        {
            TestBaza.Nowa();
            // One parent document of each kind, committed so that the windows list them.
            using (var uow = new UnitOfWork()) { new xKEO(uow) { Numer = "KEO/1" }; new xFPOM(uow) { Numer = "FPO/1" }; uow.CommitChanges(); }
            var okna = new (Func<Form>, string, string)[] { (() => new KEO_Lista(Wszystkie), "Dodaj wpis", "Usuń wpis"), (() => new OknoOdpadFPO(Wszystkie), "Dodaj pozycję", "Usuń pozycję") };
            foreach (var (otworz, dodaj, usun) in okna)
            {
                using (var okno = otworz())
                {
                    okno.Show();
                    // Selecting the first document makes the lines grid show its lines.
                    Lista(okno).CurrentCell = Lista(okno).Rows[0].Cells[0];
                    // The lines grid is read by reflection from a Pozycje property.
                    var pozycje = (GridControl)okno.GetType().GetProperty("Pozycje").GetValue(okno);
                    TestBaza.Nacisnij(okno, dodaj);
                    TestBaza.Nacisnij(okno, dodaj);
                    TestBaza.Nacisnij(okno, "Zapisz");
                    // The second of the two saved lines is selected before deleting, so the first
                    // is the one that must stay.
                    pozycje.CurrentCell = pozycje.Rows[1].Cells[1];
                    TestBaza.Nacisnij(okno, usun);
                    Assert.Equal(1, pozycje.Rows.Count);
                    TestBaza.Nacisnij(okno, "Zapisz");
                }
            }
            var s = new Session();
            // One line of each kind remains in the database after the second save.
            Assert.Equal((1, 1), (new XPCollection<xKEO_Pozycja>(s).Count, new XPCollection<xFPOMPozycja>(s).Count));
        }

        [Fact]
        public void Wybor_ZListyWSiatce_ZapisujeSie_IPoOtwarciuPokazujeNazwe()
        {
            TestBaza.Nowa();
            // One record of each lookup type, so that every drop-down has something to choose.
            using (var uow = new UnitOfWork())
            {
                new xKontrahent(uow) { NazwaSkrocona = "Złomex" };
                new xFPOM_SeriaDokumentow(uow) { Nazwa = "FPO" };
                new Magazyn(uow) { Nazwa = "Plac" };
                new Artykul(uow) { Nazwa = "Miedź", KodOdpadu = "17 04 01", TypCeny = "float" };
                new xRejestrKasowy(uow) { Nazwa = "Kasa główna" };
                new RodzajKontenera(uow) { Nazwa = "KP7" };
                new Kontener(uow) { Numer = "K-1" };
                new CustomResource(uow) { Caption = "Auto 1" };
                new EtykietaKalendarzaKontenerow(uow) { Nazwa = "Pilne" };
                new xKodOdpadu(uow) { Kod = "17 04 05", Nazwa = "Żelazo i stal" };
                new KEZSEiE(uow) { Kod = "KEZ/1" };
                uow.CommitChanges();
            }
            var okna = new Func<Form>[] {
                () => new OknoOdpadFPO(Wszystkie), () => new OknoDowodyKasowe(Wszystkie, true), () => new OknoDokumentyOgolne(Wszystkie),
                () => new UKS_Lista(Wszystkie), () => new OpcjePomocnicze_Kontener(Wszystkie, false, false, false, false, false),
                () => new Widoki.PWK.PWK_Lista(Wszystkie), () => new ZwolnienieAkcyzowe(Wszystkie), () => new Terminarz_OkresOdbioru(Wszystkie),
                () => new KEO_Lista(Wszystkie), () => new KEOK_Lista(false, Wszystkie) };
            foreach (var otworz in okna)
            {
                // Each entry holds the grid's index in SiatkiWyboru order, the column name and the
                // text Wpisz chose, for comparison after reopening.
                var wybrane = new List<(int siatka, string kolumna, string tekst)>();
                using (var okno = otworz())
                {
                    okno.Show();
                    TestBaza.Nacisnij(okno, "Dodaj");
                    var lista = Lista(okno);
                    lista.CurrentCell = lista.Rows[0].Cells[0];
                    var siatki = SiatkiWyboru(okno).ToList();
                    for (int i = 0; i < siatki.Count; i++)
                    {
                        // The main list already has its new row from Dodaj. Each other grid needs
                        // a line added first, using a button caption that differs in OknoOdpadFPO.
                        if (siatki[i] != lista)
                        {
                            // A grid on a tab page has its tab selected before lines are added to
                            // it.
                            if (siatki[i].Parent is TabPage zakladka) ((TabControl)zakladka.Parent).SelectedTab = zakladka;
                            TestBaza.Nacisnij(okno, okno is OknoOdpadFPO ? "Dodaj pozycję" : "Dodaj wpis");
                        }
                        foreach (var kolumna in siatki[i].Columns.OfType<DataGridViewComboBoxColumn>())
                            wybrane.Add((i, kolumna.Name, TestBaza.Wpisz(siatki[i], 0, kolumna.Name)));
                    }
                    TestBaza.Nacisnij(okno, "Zapisz");
                }
                // Guards against a window with no drop-down columns passing without checking
                // anything.
                Assert.NotEmpty(wybrane);
                using (var okno = otworz())
                {
                    okno.Show();
                    Lista(okno).CurrentCell = Lista(okno).Rows[0].Cells[0];
                    var siatki = SiatkiWyboru(okno).ToList();
                    foreach (var (i, kolumna, tekst) in wybrane)
                    {
                        if (siatki[i].Parent is TabPage zakladka) ((TabControl)zakladka.Parent).SelectedTab = zakladka;
                        // The window caption is part of both tuples, so a failure names the
                        // window.
                        Assert.Equal((okno.Text, kolumna, tekst), (okno.Text, kolumna, siatki[i].Rows[0].Cells[kolumna].FormattedValue));
                    }
                }
            }
        }
    }
}
