using System.Linq;
using Allemex.Dodatki.Slowniki;

namespace Allemex.Dodatki
{
    /// <summary>Text clean-up and formatting helpers for identifiers and addresses.</summary>
    public static class Text
    {
        /// <summary>Removes separators (spaces, dashes, dots, slashes...) from a NIP, PESEL or REGON, keeping letters and digits.</summary>
        public static string WyczyscNumeryNIPPESELREGON(string s)
        {
            return s == null ? null : new string(s.Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
        }

        /// <summary>Drops the "PL" prefix of a Polish NIP ("PL 123-456-78-90" gives "123-456-78-90"); other values stay.</summary>
        public static string PopraweOznaczeniePolskiegoNIP(string s)
        {
            if (s == null) return null;
            s = s.Trim();
            return s.StartsWith("PL", System.StringComparison.OrdinalIgnoreCase) ? s.Substring(2).Trim() : s;
        }

        public static string UsunPolskieZnaki(string s)
        {
            if (s == null) return null;
            const string pl = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ", ascii = "acelnoszzACELNOSZZ";
            return new string(s.Select(c => pl.IndexOf(c) >= 0 ? ascii[pl.IndexOf(c)] : c).ToArray());
        }

        /// <summary>"Ulica 12/3"; without a street "12/3"; the flat only after a house number.</summary>
        public static string CalyAdres(string ulica, string nrDomu, string nrLokalu)
        {
            string wynik = (ulica ?? "").Trim();
            if (!string.IsNullOrWhiteSpace(nrDomu))
            {
                wynik = (wynik + " " + nrDomu.Trim()).Trim();
                if (!string.IsNullOrWhiteSpace(nrLokalu)) wynik += "/" + nrLokalu.Trim();
            }
            return wynik;
        }

        /// <summary>The text with its first letter capitalised.</summary>
        public static string PierwszaWielka(string s)
        {
            if (string.IsNullOrEmpty(s)) return s;
            return char.ToUpper(s[0]) + s.Substring(1);
        }

        /// <summary>A Polish postcode as "00-950" (from 5 digits); other countries' codes as stored.</summary>
        public static string KodPocztowy(string kod, KodKraju kraj)
        {
            if (kraj != KodKraju.PL || kod == null) return kod;
            string cyfry = new string(kod.Where(char.IsDigit).ToArray());
            return cyfry.Length == 5 ? cyfry.Substring(0, 2) + "-" + cyfry.Substring(2) : kod;
        }
    }
}
