using Allemex.KontrolaUprawnien;

namespace Allemex.Dodatki
{
    public partial class Uzytkownik
    {
        /// <summary>Name of the logged-in account.</summary>
        public static string NazwaZalogowanego => Zalogowany?.PelnaNazwa ?? "";

        /// <summary>
        /// The logged-in account's rights mask for a view: all rights for an Administrator (Typ 0),
        /// otherwise the stored permission "Widok.{widok}" (UAMUprawnienie bits); none when no
        /// account is logged in.
        /// </summary>
        public static uint UprawnienieNaWidok(int widok)
        {
            if (Zalogowany == null) return (uint)UAMUprawnienie.Brak;
            if (Zalogowany.Typ == 0) return (uint)UAMUprawnienie.Wszystkie;
            return (uint)Zalogowany.PobierzWartoscUprawnienia("Widok." + widok);
        }

        /// <summary>
        /// Whether the logged-in account's right to an item meets the requirement: always for an
        /// Administrator, otherwise when the stored permission of that name has the required bits.
        /// </summary>
        public static bool UprawnienieNaItem(string nazwa, int wymaganie)
        {
            if (Zalogowany == null) return false;
            return Zalogowany.Typ == 0 || (Zalogowany.PobierzWartoscUprawnienia(nazwa) & wymaganie) == wymaganie;
        }
    }
}
