using Allemex.KontrolaUprawnien;
using CYVETO;
using CYVETO.dsManager;

namespace Allemex.Uzycie
{
    public enum MiejsceWywolania { OknoGlowne }

    /// <summary>
    /// The gate before every window: it opens only under a valid licence and with the read right
    /// to the view; otherwise the user is told why and the window stays closed.
    /// </summary>
    public class Uzycie
    {
        public enum WynikBlokady { NieKolidujeZLicencja, BrakLicencji, BrakUprawnien }

        public static WynikBlokady Blokada(int widok, uint uprawnienie)
        {
            if (Wspolne.mLicencja != LicencjaWaznoscEnum.Komplet)
            {
                Allemex.MessageBox.MessageBox.Show("Brak ważnej licencji na widok: " + Widoki.WidokNazwa(widok) + ".", "Licencja", MessageBox.MessageBoxButtons.OK, MessageBox.MessageBoxIcon.Stop);
                return WynikBlokady.BrakLicencji;
            }
            if ((uprawnienie & (uint)UAMUprawnienie.Odczyt) != (uint)UAMUprawnienie.Odczyt)
            {
                Allemex.MessageBox.MessageBox.Show("Brak uprawnień do widoku: " + Widoki.WidokNazwa(widok) + ".", "Uprawnienia", MessageBox.MessageBoxButtons.OK, MessageBox.MessageBoxIcon.Stop);
                return WynikBlokady.BrakUprawnien;
            }
            return WynikBlokady.NieKolidujeZLicencja;
        }
    }
}
