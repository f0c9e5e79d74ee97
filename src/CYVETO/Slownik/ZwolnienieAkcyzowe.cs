/*
 * Lists excise exemptions with text columns for number and dates and a Kontrahent picked from all
 * contractors.
 */
using Allemex.Kontrahenci;
using CYVETO.Okna;

namespace CYVETO.Slownik
{
    /// <summary>The contractors' excise exemptions.</summary>
    public class ZwolnienieAkcyzowe : OknoListy<ZwolnienieOdAkcyzy>
    {
        public ZwolnienieAkcyzowe(uint uprawnienie) : base(uprawnienie, "NumerDokumentu", "DataOd", "DataDo")
        {
            this.DodajKolumneWyboru<ZwolnienieOdAkcyzy, xKontrahent>("Kontrahent");
        }
    }
}
