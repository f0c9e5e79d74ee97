/*
 * Spells a złoty amount in Polish words. Whole złote go by groups of three digits, from billions
 * down to units, each followed by its rank word in the grammatical form its number needs; grosze
 * follow as two digits over 100. A negative amount starts with "minus".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Allemex.Dodatki
{
    /// <summary>Amounts in Polish words, as printed on documents: "sto dwadzieścia trzy złote 45/100".</summary>
    public static class Slownie
    {
        static readonly string[] Jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć", "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        static readonly string[] Dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        static readonly string[] Setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        static readonly string[][] Rzedy = { new[] { "złoty", "złote", "złotych" }, new[] { "tysiąc", "tysiące", "tysięcy" }, new[] { "milion", "miliony", "milionów" }, new[] { "miliard", "miliardy", "miliardów" } };

        /// <summary>0 for one, 1 for 2-4 (not 12-14) at the end, 2 otherwise.</summary>
        static int Forma(long n) => n == 1 ? 0 : n % 10 >= 2 && n % 10 <= 4 && (n % 100 < 12 || n % 100 > 14) ? 1 : 2;

        /// <summary>
        /// Gives the words for 0 to 999, taking 0 to 19 whole from Jednosci. So 234 gives
        /// "dwieście", "trzydzieści", "cztery", and 15 gives "", "piętnaście", "". Empty parts are
        /// dropped when the words are joined.
        /// </summary>
        static IEnumerable<string> Trojka(long n) => new[] { Setki[n / 100], n % 100 < 20 ? Jednosci[n % 100] : Dziesiatki[n % 100 / 10], n % 100 < 20 ? "" : Jednosci[n % 10] };

        public static string Kwota(decimal kwota)
        {
            decimal wartosc = Math.Round(Math.Abs(kwota), 2);
            long zlote = (long)Math.Truncate(wartosc);
            var slowa = new List<string> { kwota < 0 ? "minus" : "" };
            for (int rzad = 3; rzad >= 1; rzad--)
            {
                long n = zlote / (long)Math.Pow(1000, rzad) % 1000;
                if (n == 0) continue;
                // A single thousand, million or billion is said by the rank word alone. For
                // example, 1234.5 gives "tysiąc dwieście trzydzieści cztery złote 50/100".
                if (n != 1) slowa.AddRange(Trojka(n));
                slowa.Add(Rzedy[rzad][Forma(n)]);
            }
            slowa.AddRange(zlote == 0 ? new[] { "zero" } : Trojka(zlote % 1000));
            slowa.Add(Rzedy[0][Forma(zlote)]);
            // Grosze come from the value rounded to two places, so 0.05 prints as "05/100".
            return string.Join(" ", slowa.Where(s => s != "")) + $" {(int)((wartosc - zlote) * 100):00}/100";
        }
    }
}
