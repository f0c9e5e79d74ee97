using System;
using System.Text;

namespace Allemex.Dodatki.ViewModel
{
    /// <summary>The error report: the message and the details of each exception added.</summary>
    public class Zgloszenie_ViewModel
    {
        readonly StringBuilder szczegoly = new StringBuilder();

        public string Komunikat { get; set; }
        public string Szczegoly => szczegoly.ToString();

        public void DodajWartosc(Exception ex)
        {
            szczegoly.AppendLine(ex.ToString());
        }
    }
}
