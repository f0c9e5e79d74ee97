using System;

namespace Allemex.Dodatki
{
    /// <summary>How a numbering series builds its numbers: one running count, or a count shown with its year or month.</summary>
    public enum TypNumeracji
    {
        Ciagla,
        Roczna,
        Miesieczna
    }

    public static class Numeracja
    {
        /// <summary>
        /// The document number: the series text, the number, then by the numbering type the year
        /// (Roczna: "PP/5/2024") or month and year (Miesieczna: "PP/5/03/2024") of the document's date.
        /// </summary>
        public static string Numer(this TypNumeracji typ, string seria, int numer, DateTime data)
        {
            string wynik = (string.IsNullOrEmpty(seria) ? "" : seria + "/") + numer;
            if (typ == TypNumeracji.Miesieczna) wynik += data.ToString("/MM");
            if (typ != TypNumeracji.Ciagla) wynik += data.ToString("/yyyy");
            return wynik;
        }
    }
}
