using Allemex.Dodatki;
using CYVETO.Okna;

namespace Allemex.Odpady.Okna
{
    /// <summary>The container types dictionary.</summary>
    public class Slownik_Kontener : OknoListy<RodzajKontenera>
    {
        /// <summary>As the main window opens it: with the logged-in user's rights to the catalogue.</summary>
        public Slownik_Kontener() : this(Uzytkownik.UprawnienieNaWidok(CYVETO.Widoki.Kontenery_Katalog_Lista)) { }

        public Slownik_Kontener(uint uprawnienie) : base(uprawnienie, "Nazwa", "Pojemnosc") { }
    }
}
