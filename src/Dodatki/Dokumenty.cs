using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki
{
    /// <summary>Defaults shared by document lines.</summary>
    public static class Dokumenty
    {
        /// <summary>The GTU class a new line starts with: none, until the user picks one.</summary>
        public static Slownik_KlasaGTU GTU_Domyslny => Slownik_KlasaGTU.Brak;
    }
}
