/*
 * Declares the list window of exchange proposals as a type nested in Widoki, so it can use the
 * view id and WidokNazwa without qualification. Its title comes from id 7.
 */
using Allemex.Kontrahenci;
using Allemex.Odpady;
using CYVETO.Okna;

namespace CYVETO
{
    public static partial class Widoki
    {
        public static class PWK
        {
            /// <summary>Proposals to exchange a contractor's container.</summary>
            public class PWK_Lista : OknoListy<PropozycjaWymianyKontenera>
            {
                public PWK_Lista(uint uprawnienie) : base(uprawnienie, "Data")
                {
                    Text = WidokNazwa(PropozycjaWymianyKontenera_Lista);
                    this.DodajKolumneWyboru<PropozycjaWymianyKontenera, Kontener>("Kontener");
                    this.DodajKolumneWyboru<PropozycjaWymianyKontenera, xKontrahent>("Kontrahent");
                    // A lambda is passed, so the status values are read only when the column calls
                    // it, not here.
                    this.DodajKolumneWyboru("Status", () => System.Enum.GetValues(typeof(PropozycjaWymianyKontenera.StatusPropozycji)));
                }
            }
        }
    }
}
