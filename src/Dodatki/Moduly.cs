using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki
{
    public static class Moduly
    {
        /// <summary>Started with UPDATEALL: every database gets its schema brought up to date.</summary>
        public static bool AktualizujBazy { get; set; }

        /// <summary>Who reports an error from this computer.</summary>
        public static DaneZglaszajacego Zglaszajacy { get; set; }
    }
}
