using Allemex.KontrolaUprawnien;

namespace Allemex.Dodatki
{
    public partial class Uzytkownik
    {
        /// <summary>Name of the logged-in account.</summary>
        public static string NazwaZalogowanego => "";

        /// <summary>The logged-in account's rights mask for a view.</summary>
        public static uint UprawnienieNaWidok(int widok)
        {
            return (uint)UAMUprawnienie.Wszystkie;
        }

        /// <summary>Whether the logged-in account's right to an item meets the requirement.</summary>
        public static bool UprawnienieNaItem(string nazwa, int wymaganie)
        {
            return true;
        }
    }
}
