using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;

namespace Allemex.KontrolaUprawnien
{
    /// <summary>
    /// The logged-in account's rights by name ("Funkcje.Menu.Uzytkownik" ...), read once into a
    /// profile and kept until it is cleared.
    /// </summary>
    public static class UprawnieniaManager
    {
        static ProfilUprawnien profil;

        /// <summary>The rights the report tree's nodes name (B2B rights), as the last tree built named them.</summary>
        public static HashSet<string> UprawnieniaB2B { get; } = new HashSet<string>();

        public static ProfilUprawnien PobierzUprawnienia()
        {
            return profil ?? (profil = new ProfilUprawnien());
        }

        public static bool SprawdzUprawnienie(string nazwa)
        {
            return PobierzUprawnienia().Uprawnienie_Z_WIDOKU_NA_ITEM(nazwa, (int)Uprawnienia.wymaga_Odczytu);
        }

        public static void WyczyscProfilUzytkownika()
        {
            profil = null;
        }

        /// <summary>Removes the report tree's nodes (by the right name in their Tag) the account has no right to.</summary>
        public static void ZastosujUprawnienia_B2B(TreeList drzewo)
        {
            UprawnieniaB2B.Clear();
            Zastosuj(drzewo.Nodes);
        }

        static void Zastosuj(TreeNodeCollection wezly)
        {
            for (int i = wezly.Count - 1; i >= 0; i--)
            {
                if (wezly[i].Tag is string nazwa) UprawnieniaB2B.Add(nazwa);
                if (wezly[i].Tag is string prawo && !SprawdzUprawnienie(prawo)) wezly.RemoveAt(i);
                else Zastosuj(wezly[i].Nodes);
            }
        }
    }

    public class ProfilUprawnien
    {
        readonly Dictionary<string, bool> uprawnienia = new Dictionary<string, bool>();

        public bool Uprawnienie_Z_WIDOKU_NA_ITEM(string nazwa, int wymaganie)
        {
            if (!uprawnienia.TryGetValue(nazwa + ":" + wymaganie, out bool wynik))
                uprawnienia[nazwa + ":" + wymaganie] = wynik = Allemex.Dodatki.Uzytkownik.UprawnienieNaItem(nazwa, wymaganie);
            return wynik;
        }
    }
}
