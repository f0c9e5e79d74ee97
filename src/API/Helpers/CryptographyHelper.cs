/*
 * Looks up an account's permission by name in its Uprawnienia collection, optionally creating it
 * when missing, and returns its integer value. New rows start with value 0 and empty texts, join
 * the given collection and are saved at once. UprawnieniaAktualizuj overwrites both values of an
 * existing row and saves it.
 */
using DevExpress.Xpo;
using Allemex.Dodatki;

namespace Allemex.API.Helpers
{
    /// <summary>
    /// Reads, creates and updates an account's stored permissions (UprawnieniaUzytkownika).
    /// Created and changed rows are saved in the given session.
    /// </summary>
    public static class CryptographyHelper
    {
        public static int UprawnieniaPobierzInt(Session sesja, Uzytkownik uzytkownik, string nazwa, bool utworz)
        {
            // The search is done by Uzytkownik.ZnajdzUprawnienie over the account's own
            // collection.
            UprawnieniaUzytkownika up = UprawnieniaPobierz(sesja, nazwa, uzytkownik.Uprawnienia);
            // With utworz a missing permission is stored with value 0, so the result is 0 either
            // way, but the row exists afterwards.
            if (up == null && utworz)
                up = UtworzUprawnienie(sesja, nazwa, "", "", 0, "", uzytkownik.Uprawnienia);
            // A missing permission without utworz also yields 0.
            return up == null ? 0 : up.WartoscInt;
        }

        public static UprawnieniaUzytkownika UprawnieniaPobierz(Session sesja, string Nazwa, XPCollection<UprawnieniaUzytkownika> uprawnienia)
        {
            return Uzytkownik.ZnajdzUprawnienie(uprawnienia, Nazwa);
        }

        public static UprawnieniaUzytkownika UtworzUprawnienie(Session sesja, string Nazwa, string Modul, string Opis, int WartoscInt, string WartoscString, XPCollection<UprawnieniaUzytkownika> uprawnienia)
        {
            UprawnieniaUzytkownika up = new UprawnieniaUzytkownika(sesja) { Nazwa = Nazwa, Modul = Modul, Opis = Opis, WartoscInt = WartoscInt, WartoscString = WartoscString };
            // The row goes into the given collection before saving, so later lookups passed this
            // collection see it.
            uprawnienia.Add(up);
            up.Save();
            return up;
        }

        public static void UprawnieniaAktualizuj(Session sesja, UprawnieniaUzytkownika uprawnienie, int WartoscInt, string WartoscString)
        {
            uprawnienie.WartoscInt = WartoscInt;
            uprawnienie.WartoscString = WartoscString;
            uprawnienie.Save();
        }
    }
}
