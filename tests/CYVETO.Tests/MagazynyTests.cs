using System;
using System.Data;
using System.Linq;
using System.Threading;
using Allemex.KontrolaUprawnien;
using Allemex.Odpady;
using CYVETO.Cennik;
using CYVETO.Towary.KodyOdpadow;
using Xunit;
using PamiecCennika = PozycjaCennika_View.PozycjaCennika_View;

namespace CYVETO.Tests
{
    public class MagazynyTests
    {
        const uint Wszystkie = (uint)UAMUprawnienie.Wszystkie;

        [Fact]
        public void Cennik_ZapisujePozycje_PokazujePobrany_ProbaPobraniaPoStarcieGoNieZmienia()
        {
            TestBaza.Nowa();
            var tabela = new DataTable();
            foreach (string kolumna in new[] { "KodOdpadu", "Nazwa", "Cena", "Jednostka" }) tabela.Columns.Add(kolumna);
            tabela.Rows.Add("15 01 01", "Opakowania z papieru", "120.50", "Mg");
            PamiecCennika.SerializePozycjaCennika(tabela);

            Wspolne.DostepCennikShared = false;
            using (var glowne = new OknoGlowne())
            {
                glowne.OknoGlowne_Load(glowne, EventArgs.Empty);
                for (int i = 0; i < 100 && !Wspolne.DostepCennikShared; i++) Thread.Sleep(50);
                Assert.True(Wspolne.DostepCennikShared);
            }

            using (var okno = new Cennik_Odpady(Wszystkie))
            {
                Assert.Equal(("15 01 01", 120.50m), (okno.Pobrane.Single().KodOdpadu, okno.Pobrane.Single().Cena));
                var p = okno.Dodaj();
                (p.KodOdpadu, p.Nazwa, p.Cena, p.Jednostka) = ("17 04 05", "Żelazo i stal", 800m, "Mg");
                okno.Zapisz();
            }
            using (var okno = new Cennik_Odpady(Wszystkie))
                Assert.Equal(("17 04 05", 800m), (okno.Lista.Single().KodOdpadu, okno.Lista.Single().Cena));
        }

        [Fact]
        public void KodyOdpadow_ZapisujeKod()
        {
            TestBaza.Nowa();
            using (var okno = new KodyOdpadow_Lista(Wszystkie))
            {
                var k = okno.Dodaj();
                (k.Kod, k.Nazwa) = ("17 04 05", "Żelazo i stal");
                okno.Zapisz();
            }
            using (var okno = new KodyOdpadow_Lista(Wszystkie))
                Assert.Equal("17 04 05 Żelazo i stal", okno.Lista.Single().ToString());
        }
    }
}
