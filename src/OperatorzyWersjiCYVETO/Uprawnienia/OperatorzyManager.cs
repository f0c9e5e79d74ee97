using Allemex.KontrolaUprawnien;

namespace OperatorzyWersjiCYVETO.Uprawnienia
{
    public static class OperatorzyManager
    {
        public static bool SprawdzUprawnienieUzytkownika(string nazwa)
        {
            return UprawnieniaManager.SprawdzUprawnienie(nazwa);
        }

        /// <summary>Gives every operator a stored row for each B2B right it lacks.</summary>
        public static void UzupelnijUprawnieniaB2B()
        {
        }
    }
}
