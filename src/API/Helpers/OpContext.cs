using System.Collections.Generic;
using System.Linq;
using Allemex.Dodatki;

namespace Allemex.API.Helpers
{
    /// <summary>
    /// The operator context of the running program: what the logged-in account may do and its
    /// defaults, taken from its stored permissions when it logs in (Uzytkownik.ZalogujDomyslne). Before
    /// any login it is an empty context: no locks, no defaults, no permissions.
    /// </summary>
    public class OpContext
    {
        public static OpContext Zalogowany { get; set; } = new OpContext();

        public bool ZablokujZmianeUUIDUzytkownika { get; set; }
        public int Uzytkownik_DomyslnaKasa { get; set; }
        public int Uzytkownik_DomyslnyMagazyn { get; set; }
        public int Uzytkownik_MagazynCzesci { get; set; }
        public int Uzytkownik_DomyslnyOddzial { get; set; }
        public IEnumerable<UprawnieniaUzytkownika> UzytkownikUprawnienia { get; set; } = new UprawnieniaUzytkownika[0];

        public static OpContext Utworz(Uzytkownik uzytkownik)
        {
            return new OpContext
            {
                ZablokujZmianeUUIDUzytkownika = uzytkownik.PobierzWartoscUprawnienia(nameof(ZablokujZmianeUUIDUzytkownika)) == 1,
                Uzytkownik_DomyslnaKasa = uzytkownik.PobierzWartoscUprawnienia(nameof(Uzytkownik.DomyslnaKasa)),
                Uzytkownik_DomyslnyMagazyn = uzytkownik.PobierzWartoscUprawnienia(nameof(Uzytkownik.DomyslnyMagazyn)),
                Uzytkownik_MagazynCzesci = uzytkownik.PobierzWartoscUprawnienia(nameof(Uzytkownik.MagazynCzesci)),
                Uzytkownik_DomyslnyOddzial = uzytkownik.PobierzWartoscUprawnienia(nameof(Uzytkownik.DomyslnyOddzial)),
                UzytkownikUprawnienia = uzytkownik.Uprawnienia.ToList(),
            };
        }
    }
}
