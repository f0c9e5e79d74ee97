/*
 * Maps a VAT invoice row that stores net and VAT amounts and derives the gross amount from them
 * each time it is read.
 */
using System;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Faktury
{
    /// <summary>A VAT invoice: number, date of issue, contractor and its net, VAT and gross values.</summary>
    [Persistent("faktury_vat")]
    public class FakturaVAT : XPLiteObject
    {
        public FakturaVAT() : base() { }
        public FakturaVAT(Session session) : base(session) { }
        /// <summary>
        /// Runs only for newly created objects, not for ones loaded from the database; the field is
        /// set directly, so a new invoice starts dated today without raising a change notification.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); fDataWystawienia = DateTime.Today; }

        int fId;
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fNumer;
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get => fDataWystawienia; set => SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        decimal fWartoscNetto;
        public decimal WartoscNetto { get => fWartoscNetto; set => SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        decimal fWartoscVAT;
        public decimal WartoscVAT { get => fWartoscVAT; set => SetPropertyValue(nameof(WartoscVAT), ref fWartoscVAT, value); }

        /// <summary>
        /// Not stored; it is computed on each read, e.g. net 100.00 and VAT 23.00 give gross
        /// 123.00.
        /// </summary>
        [NonPersistent]
        public decimal WartoscBrutto => WartoscNetto + WartoscVAT;

        /// <summary>
        /// Returns Numer, which is null until a number is set.
        /// </summary>
        public override string ToString() => Numer;
    }
}
