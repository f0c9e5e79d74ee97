/*
 * Drives the cash and document windows against a fresh database: receipt and payout documents in
 * OknoDowodyKasowe, register balances in OknoRejestryKasowe, the period export of ExportKlasyka,
 * the general invoice window and the UKS list. Dane creates one register and one contractor and
 * returns their keys, which each window loads into its own session. Dowod adds and saves one cash
 * document through a window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Allemex.Dokumenty.UKS;
using Allemex.Faktury;
using Allemex.Kasa;
using Allemex.KontrolaUprawnien;
using Allemex.Kontrahenci;
using CYVETO.Dokumenty.FVAT.Windows;
using CYVETO.Dokumenty.UKS;
using CYVETO.Kasy;
using DevExpress.Xpo;
using Xunit;

namespace CYVETO.Tests
{
    public class KasaTests
    {
        const uint Wszystkie = (uint)UAMUprawnienie.Wszystkie;

        /// <summary>
        /// Resets the database and commits one register and one contractor. It returns keys rather
        /// than objects because each window works in its own session.
        /// </summary>
        static (int rejestr, int kontrahent) Dane()
        {
            TestBaza.Nowa();
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var r = new xRejestrKasowy(uow) { Nazwa = "Kasa główna" };
                var k = new xKontrahent(uow) { NazwaSkrocona = "Złomex", NIP = "5260250274" };
                uow.CommitChanges();
                return (r.Id, k.Id);
            }
        }

        static xOperacjaKasowa Dowod(OknoDowodyKasowe okno, int rejestr, string numer, decimal kwota, DateTime? data = null)
        {
            var d = okno.Dodaj();
            d.Numer = numer;
            d.Kwota = kwota;
            // The register is fetched through the window's session, so the reference belongs to
            // the session the window saves with.
            d.Rejestr = okno.Sesja.GetObjectByKey<xRejestrKasowy>(rejestr);
            // Without a date the document keeps the one Dodaj gave it.
            if (data != null) d.Data = data.Value;
            // Saves at once, so windows opened later see the document.
            okno.Zapisz();
            return d;
        }

        [Fact]
        public void WplatyIWyplatyWeWlasnychListachIPrzesuwajaSaldo()
        {
            var (rejestr, _) = Dane();
            // The boolean picks the kind of document, true for receipts and false for payouts, and
            // each window lists only its own kind.
            Dowod(new OknoDowodyKasowe(Wszystkie, true), rejestr, "KP/1", 100m);
            var wyplaty = new OknoDowodyKasowe(Wszystkie, false);
            var kw = Dowod(wyplaty, rejestr, "KW/1", 30m);

            Assert.Equal(new[] { "KP/1" }, new OknoDowodyKasowe(Wszystkie, true).Lista.Select(o => o.Numer));
            Assert.Equal(new[] { "KW/1" }, new OknoDowodyKasowe(Wszystkie, false).Lista.Select(o => o.Numer));
            // Balance is receipts minus payouts, 100 − 30 = 70; deleting the payout brings it back
            // to 100.
            Assert.Equal(70m, new OknoRejestryKasowe(Wszystkie).Lista.Single().Saldo);

            wyplaty.Usun(kw);
            Assert.Equal(100m, new OknoRejestryKasowe(Wszystkie).Lista.Single().Saldo);
        }

        [Fact]
        public void EksportZawieraDokladnieDowodyOkresu()
        {
            var (rejestr, kontrahent) = Dane();
            var okno = new OknoDowodyKasowe(Wszystkie, true);
            // KP/1 (January 31) and KP/3 (March 1) fall outside February 1–29. KP/2 at 15:00 on
            // the last day falls inside, so the end date covers the whole day.
            Dowod(okno, rejestr, "KP/1", 10m, new DateTime(2024, 1, 31));
            var kp = Dowod(okno, rejestr, "KP/2", 12.5m, new DateTime(2024, 2, 29, 15, 0, 0));
            kp.Kontrahent = okno.Sesja.GetObjectByKey<xKontrahent>(kontrahent);
            kp.Opis = "skup; złom";
            okno.Zapisz();
            Dowod(new OknoDowodyKasowe(Wszystkie, false), rejestr, "KW/1", 5m, new DateTime(2024, 2, 1));
            Dowod(okno, rejestr, "KP/3", 7m, new DateTime(2024, 3, 1));

            string plik = Path.GetTempFileName();
            int ile;
            using (var sesja = new Session(XpoDefault.DataLayer))
                ile = ExportKlasyka.Eksportuj(sesja, new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), plik);

            Assert.Equal(2, ile);
            // Lines are separated by CRLF, and KW/1 comes first although it was saved after KP/2.
            // Fields run type;number;date;register;NIP;name;amount;description, with amounts at
            // two decimals and a point. A missing contractor leaves two empty fields, and the
            // semicolon in the description becomes a space.
            Assert.Equal(new[] { "KW;KW/1;2024-02-01;Kasa główna;;;5.00;", "KP;KP/2;2024-02-29;Kasa główna;5260250274;Złomex;12.50;skup  złom" },
                File.ReadAllText(plik).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void OknoFakturListujeIZapisujeFakture()
        {
            var (_, kontrahent) = Dane();
            var okno = new OknoDokumentyOgolne(Wszystkie);
            var f = okno.Dodaj();
            f.Numer = "FV/1/2024";
            f.Kontrahent = okno.Sesja.GetObjectByKey<xKontrahent>(kontrahent);
            f.WartoscNetto = 100m;
            f.WartoscVAT = 23m;
            okno.Zapisz();

            using (var nowe = new OknoDokumentyOgolne(Wszystkie))
            {
                // Showing the window and pumping messages lets the grid bind and format its rows
                // before they are read.
                nowe.Show();
                Application.DoEvents();
                var zapisana = nowe.Lista.Single();
                // Gross value is net plus VAT, 100 + 23 = 123.
                Assert.Equal(123m, zapisana.WartoscBrutto);
                // The contractor column shows the contractor's short name.
                Assert.Equal("Złomex", nowe.Siatka.Rows[0].Cells["Kontrahent"].FormattedValue);
            }
        }

        [Fact]
        public void OknoUKSListujeIZapisujeDokumentZPozycjami()
        {
            var (_, kontrahent) = Dane();
            var okno = new UKS_Lista(Wszystkie);
            var d = okno.Dodaj();
            d.Numer = "UKS/1";
            d.Kontrahent = okno.Sesja.GetObjectByKey<xKontrahent>(kontrahent);
            var p = okno.DodajPozycje(d);
            p.KodOdpadu = "17 04 05";
            p.Masa = 1.25m;
            okno.Zapisz();

            var zapisany = new UKS_Lista(Wszystkie).Lista.Single();
            Assert.Equal(("UKS/1", "Złomex"), (zapisany.Numer, zapisany.Kontrahent.NazwaSkrocona));
            Assert.Equal(("17 04 05", 1.25m), (zapisany.Pozycje.Single().KodOdpadu, zapisany.Pozycje.Single().Masa));
            // With read permission only, DodajPozycje returns null.
            Assert.Null(new UKS_Lista((uint)UAMUprawnienie.Odczyt).DodajPozycje(zapisany));
        }
    }
}
