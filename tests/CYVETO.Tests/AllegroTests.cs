using System;
using System.Reflection;
using Allemex.Allegro.pl.allegro.webapi;
using Allemex.Allegro.ViewModel;
using Xunit;

namespace CYVETO.Tests
{
    public class AllegroTests
    {
        [Theory]
        [InlineData(1, true)]   // STRING
        [InlineData(2, false)]  // INTEGER
        public void Pobierz_WypelniaPoleWedlugTypu(int typ, bool tekstowy)
        {
            FieldsValue f = new Parametr_ViewModel { IdParametru = 11323, Typ = typ, Wartosc = "7" }.Pobierz();
            Assert.Equal(11323, f.FieldId);
            Assert.Equal(tekstowy ? new[] { "7" } : null, f.ValuesString);
            Assert.Equal(tekstowy ? null : new[] { "7" }, f.ValuesNumber);
        }

        static doLoginCompletedEventArgs Wynik(object[] wyniki, Exception blad) => new doLoginCompletedEventArgs(wyniki, blad, false, null);

        [Fact]
        public void WynikWebApi_ZwracaWynikiZKtorymiPowstal()
        {
            var w = Wynik(new object[] { "sesja", 42L, 1700000000L }, null);
            Assert.Equal("sesja", w.Result);
            Assert.Equal(42L, w.userId);
            Assert.Equal(1700000000L, w.serverTime);
        }

        [Fact]
        public void WynikWebApi_ZBledemRzucaPrzyOdczycie()
        {
            var w = Wynik(null, new InvalidOperationException("brak"));
            var e = Assert.Throws<TargetInvocationException>(() => w.Result);
            Assert.Equal("brak", e.InnerException.Message);
        }
    }
}
