using System;

namespace Allemex.Dodatki.ViewModel
{
    /// <summary>Who reports an error: the user and the computer.</summary>
    public class DaneZglaszajacego
    {
        public string Uzytkownik { get; set; } = Environment.UserName;
        public string Komputer { get; set; } = Environment.MachineName;
    }
}
