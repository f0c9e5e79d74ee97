using System.Collections.Generic;
using System.Linq;
using Allemex.Dodatki.Slowniki;
using Allemex.Kontrahenci;

namespace Allemex.Dodatki
{
    /// <summary>Display texts of a contractor: address lines, identifiers, plain and HTML data blocks.</summary>
    public static class TextModel
    {
        internal static string Polacz(string sep, params string[] czesci)
        {
            return string.Join(sep, czesci.Where(c => !string.IsNullOrWhiteSpace(c)));
        }

        static string KodMiasto(xKontrahent k)
        {
            return Polacz(" ", k.KodPocztowy, k.Miasto);
        }

        /// <summary>"Ulica 1/2, 00-950 Miasto".</summary>
        public static string PelnyAdres(xKontrahent k)
        {
            return k == null ? "" : Polacz(", ", k.PelnaUlica, KodMiasto(k));
        }

        /// <summary>The address in two lines: street, then postcode and city.</summary>
        public static string PelnyAdresLista(xKontrahent k)
        {
            return k == null ? "" : Polacz("\n", k.PelnaUlica, KodMiasto(k));
        }

        /// <summary>The address for print: street, postcode and city, post office when other than the city, country when not Polish.</summary>
        public static string PelnyAdresDruk(xKontrahent k)
        {
            if (k == null) return "";
            string poczta = string.Compare(k.Poczta, k.Miasto, true) == 0 ? null : k.Poczta;
            return Polacz("\n", k.PelnaUlica, KodMiasto(k), poczta, k.KodKraju == KodKraju.PL ? null : k.Kraj);
        }

        /// <summary>"NIP x", or "PESEL x" when there is no NIP.</summary>
        public static string PeselNip(xKontrahent k)
        {
            if (k == null) return "";
            if (!string.IsNullOrEmpty(k.NIP)) return "NIP " + k.NIP;
            return string.IsNullOrEmpty(k.Pesel) ? "" : "PESEL " + k.Pesel;
        }

        /// <summary>"REGON x" for a firm, "Dowód osobisty x" for a natural person.</summary>
        public static string DowodRegon(xKontrahent k)
        {
            if (k == null) return "";
            if (k.Typ == 1 && !string.IsNullOrEmpty(k.DowodOsobisty)) return "Dowód osobisty " + k.DowodOsobisty;
            return string.IsNullOrEmpty(k.REGON) ? "" : "REGON " + k.REGON;
        }

        /// <summary>Name, address lines and identifiers, one per line.</summary>
        public static string PelneDane(xKontrahent k)
        {
            return k == null ? "" : Polacz("\n", k.Nazwa, PelnyAdresLista(k), PeselNip(k), DowodRegon(k));
        }

        public static string PelneDaneHTML(xKontrahent k)
        {
            return k == null ? "" : "<b>" + Html(k.Nazwa) + "</b><br>" + Html(PelnyAdresLista(k) + "\n" + PeselNip(k));
        }

        /// <summary>As PelneDaneHTML, with REGON/ID card, phone and e-mail.</summary>
        public static string PelneDaneHTML2(xKontrahent k)
        {
            return k == null ? "" : "<b>" + Html(k.Nazwa) + "</b><br>" + Html(Polacz("\n", PelnyAdresLista(k), PeselNip(k), DowodRegon(k),
                string.IsNullOrEmpty(k.Telefon) ? null : "tel. " + k.Telefon, k.AdresEmail));
        }

        internal static string Html(string s)
        {
            return System.Net.WebUtility.HtmlEncode(s ?? "").Replace("\n", "<br>");
        }

        /// <summary>The identifiers present: "NIP: x, REGON: y, PESEL: z".</summary>
        public static string Kontrahent_IndentyfikatorOpis(xKontrahent k)
        {
            if (k == null) return "";
            var czesci = new List<string>();
            if (!string.IsNullOrEmpty(k.NIP)) czesci.Add("NIP: " + k.NIP);
            if (!string.IsNullOrEmpty(k.REGON)) czesci.Add("REGON: " + k.REGON);
            if (!string.IsNullOrEmpty(k.Pesel)) czesci.Add("PESEL: " + k.Pesel);
            return string.Join(", ", czesci);
        }

        /// <summary>One line: short name, address, identifiers.</summary>
        public static string Kontrahent_PelnyOpis(xKontrahent k)
        {
            return k == null ? "" : Polacz(", ", k.NazwaSkrocona, PelnyAdres(k), Kontrahent_IndentyfikatorOpis(k));
        }

        /// <summary>Typ: 0 = firm, 1 = natural person.</summary>
        public static string Kontrahent_TrybKontrahenta(int typ)
        {
            return typ == 1 ? "Osoba fizyczna" : "Firma";
        }

        public static string Kontrahent_RodzajOpis(int rodzaj)
        {
            switch ((RodzajKontrahenta)rodzaj)
            {
                case RodzajKontrahenta.Kontrahent: return "Kontrahent";
                case RodzajKontrahenta.Dostawca: return "Dostawca";
                case RodzajKontrahenta.Transportujacy: return "Transportujący";
                default: return "Nieokreślony";
            }
        }

        /// <summary>Obszar (area of the municipal waste reports): 0 = town, 1 = country.</summary>
        public static string Obszar_Opis(int obszar)
        {
            return obszar == 1 ? "Obszar wiejski" : "Obszar miejski";
        }
    }
}
