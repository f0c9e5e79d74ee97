/*
 * List window of xOperacjaKasowa showing only receipts or only payments, chosen by wplaty; new
 * documents get that type and today's date.
 */
using System;
using Allemex.Kasa;
using Allemex.Kontrahenci;
using CYVETO.Okna;
using DevExpress.Data.Filtering;

namespace CYVETO.Kasy
{
    /// <summary>The cash receipts (KP, wplaty true) or payments (KW, wplaty false).</summary>
    public class OknoDowodyKasowe : OknoListy<xOperacjaKasowa>
    {
        readonly bool wplaty;

        public OknoDowodyKasowe(uint uprawnienie, bool wplaty) : base(uprawnienie, "Numer", "Data", "Rejestr", "Kontrahent", "Kwota", "Opis")
        {
            // Stored first, because Kryteria reads it.
            this.wplaty = wplaty;
            Text = wplaty ? "Wpłaty (KP)" : "Wypłaty (KW)";
            Odswiez();
            this.DodajKolumneWyboru<xOperacjaKasowa, xRejestrKasowy>("Rejestr");
            this.DodajKolumneWyboru<xOperacjaKasowa, xKontrahent>("Kontrahent");
        }

        /// <summary>
        /// Filters rows whose Wplata equals this window's type.
        /// </summary>
        protected override CriteriaOperator Kryteria => new BinaryOperator(nameof(xOperacjaKasowa.Wplata), wplaty);

        public override xOperacjaKasowa Dodaj()
        {
            var dowod = base.Dodaj();
            // When the base returns no document, null is passed on unchanged.
            if (dowod == null) return null;
            dowod.Wplata = wplaty;
            dowod.Data = DateTime.Today;
            return dowod;
        }
    }
}
