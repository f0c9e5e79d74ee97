/*
 * List window for FakturaVAT rows, showing number, date, contractor and the net, VAT and gross
 * values.
 */
using Allemex.Faktury;
using Allemex.Kontrahenci;
using CYVETO.Okna;

namespace CYVETO.Dokumenty.FVAT.Windows
{
    /// <summary>The VAT invoices.</summary>
    public class OknoDokumentyOgolne : OknoListy<FakturaVAT>
    {
        public OknoDokumentyOgolne(uint uprawnienie)
            : base(uprawnienie, "Numer", "DataWystawienia", "Kontrahent", "WartoscNetto", "WartoscVAT", "WartoscBrutto")
        {
            Text = "Faktury VAT";
            // The Kontrahent column is set up through DodajKolumneWyboru for xKontrahent.
            this.DodajKolumneWyboru<FakturaVAT, xKontrahent>("Kontrahent");
        }
    }
}
