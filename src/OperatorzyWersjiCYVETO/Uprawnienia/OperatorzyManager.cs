using System.Linq;
using Allemex.Dodatki;
using Allemex.KontrolaUprawnien;
using DevExpress.Xpo;

namespace OperatorzyWersjiCYVETO.Uprawnienia
{
    public static class OperatorzyManager
    {
        public static bool SprawdzUprawnienieUzytkownika(string nazwa)
        {
            return UprawnieniaManager.SprawdzUprawnienie(nazwa);
        }

        /// <summary>
        /// Gives every operator a stored row (no rights yet) for each B2B right of the report tree it
        /// lacks, so the operators window shows it to be set.
        /// </summary>
        public static void UzupelnijUprawnieniaB2B()
        {
            using (var sesja = new UnitOfWork(XpoDefault.DataLayer))
            {
                foreach (Uzytkownik operator_ in new XPCollection<Uzytkownik>(sesja))
                    foreach (string nazwa in UprawnieniaManager.UprawnieniaB2B.Where(n => !operator_.Uprawnienia.Any(u => u.Nazwa == n)))
                        new UprawnieniaUzytkownika(sesja) { Nazwa = nazwa, Modul = "B2B", Uzytkownik = operator_ };
                sesja.CommitChanges();
            }
        }
    }
}
