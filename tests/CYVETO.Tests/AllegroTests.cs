/*
 * Checks that Parametr_ViewModel.Pobierz copies IdParametru into FieldId and puts Wartosc "7" into
 * ValuesString for Typ 1 and into ValuesNumber for Typ 2, leaving the other list null.
 */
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
    }
}
