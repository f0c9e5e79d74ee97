/*
 * Checks that KonfiguracjaUstawien properties return their defaults on an empty database and store
 * what is assigned. They must still return the stored values after PolaczenieSQL.Ustaw reconnects
 * to the same database file, and a second write must update the same single row.
 */
using System.Drawing;
using Allemex.Dodatki;
using Allemex.Funkcje.PolaczenieSQL;
using Xunit;

namespace CYVETO.Tests
{
    public class KonfiguracjaTests
    {
        [Fact]
        public void Ustawienia_ZapisaneWJednymUruchomieniu_WracajaWNastepnym()
        {
            // Nowa returns the path of the fresh database file, used again below to reconnect.
            string plik = TestBaza.Nowa();
            // Unset settings read as their defaults: null, zero, true for the two flags that
            // default on, and Color.Empty.
            Assert.Null(KonfiguracjaUstawien.OPTIMA_BAZA);
            Assert.Equal(0, KonfiguracjaUstawien.PZOdpady_FormaPlatnosci);
            Assert.True(KonfiguracjaUstawien.Drukowanie_Koperty_DrukujPieczatke);
            Assert.True(KonfiguracjaUstawien.Kontrahenci_WeryfikujKod);
            Assert.Equal(Color.Empty, KonfiguracjaUstawien.FVAT_KolorNierozliczonej);

            KonfiguracjaUstawien.OPTIMA_BAZA = "Baza1";                     // .5
            KonfiguracjaUstawien.PZOdpady_FormaPlatnosci = 3;               // .5
            KonfiguracjaUstawien.Drukowanie_Koperty_DrukujPieczatke = false; // .5, default true
            KonfiguracjaUstawien.FTP_Serwer = "ftp.example";                 // .cs
            KonfiguracjaUstawien.Kontrahenci_WeryfikujKod = false;           // .2
            KonfiguracjaUstawien.WZOdpady_Drukowanie_DodatkoweKopie = 4;           // .3
            KonfiguracjaUstawien.Synchronizacja_TypTerminarza = 2;           // .4
            KonfiguracjaUstawien.FVAT_KolorNierozliczonej = Color.Red;       // .6
            KonfiguracjaUstawien.FVAT_ProForma_BezVAT = true;                // .6

            PolaczenieSQL.Ustaw(plik); // the next run connects to the same file

            Assert.Equal("Baza1", KonfiguracjaUstawien.OPTIMA_BAZA);
            Assert.Equal(3, KonfiguracjaUstawien.PZOdpady_FormaPlatnosci);
            Assert.False(KonfiguracjaUstawien.Drukowanie_Koperty_DrukujPieczatke);
            Assert.Equal("ftp.example", KonfiguracjaUstawien.FTP_Serwer);
            Assert.False(KonfiguracjaUstawien.Kontrahenci_WeryfikujKod);
            Assert.Equal(4, KonfiguracjaUstawien.WZOdpady_Drukowanie_DodatkoweKopie);
            Assert.Equal(2, KonfiguracjaUstawien.Synchronizacja_TypTerminarza);
            // Colours are compared by ARGB because Color equality also compares whether a colour
            // is named, and the stored red may come back as a plain ARGB value.
            Assert.Equal(Color.Red.ToArgb(), KonfiguracjaUstawien.FVAT_KolorNierozliczonej.ToArgb());
            Assert.True(KonfiguracjaUstawien.FVAT_ProForma_BezVAT);

            KonfiguracjaUstawien.OPTIMA_BAZA = "Baza2"; // a second write updates the one row
            Assert.Equal("Baza2", KonfiguracjaUstawien.OPTIMA_BAZA);
            // A new Session counts stored rows under the setting's name; after two writes exactly
            // one is expected.
            using (var sesja = new DevExpress.Xpo.Session())
                Assert.Single(new DevExpress.Xpo.XPCollection<KonfiguracjaUstawien>(sesja, new DevExpress.Data.Filtering.BinaryOperator("NazwaUstawienia", "OPTIMA_BAZA"), null));
        }
    }
}
