/*
 * Maps a cash operation from the OK_KASA table: contractor, number, date, amount, description and
 * whether it is a receipt or a payment. Each operation is linked to the register whose balance it
 * counts toward. Fields offers the contractor as a criteria operand.
 */
using System;
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Kasa
{
    /// <summary>A cash operation (table OK_KASA): a receipt or payment of a cash register.</summary>
    [Persistent("OK_KASA")]
    public class xOperacjaKasowa : XPLiteObject
    {
        public xOperacjaKasowa() : base() { }
        public xOperacjaKasowa(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public static class Fields
        {
            public static readonly OperandProperty Kontrahent = new OperandProperty(nameof(xOperacjaKasowa.Kontrahent));
        }

        int fId;
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        string fNumer;
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
        /// <summary>
        /// Data has no default, so a new operation keeps DateTime.MinValue until it is set.
        /// </summary>
        DateTime fData;
        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }
        bool fWplata;
        /// <summary>True for a receipt (KP), false for a payment (KW).</summary>
        public bool Wplata { get => fWplata; set => SetPropertyValue(nameof(Wplata), ref fWplata, value); }
        xRejestrKasowy fRejestr;
        /// <summary>
        /// Pairs with xRejestrKasowy.Operacje; setting Rejestr adds the operation to that
        /// register's collection and so to its Saldo.
        /// </summary>
        [Association("xRejestrKasowy-xOperacjaKasowa")]
        public xRejestrKasowy Rejestr { get => fRejestr; set => SetPropertyValue(nameof(Rejestr), ref fRejestr, value); }
        /// <summary>
        /// Kwota is kept without a sign, and the register adds it for a receipt and subtracts it
        /// for a payment; a negative amount here would reverse that effect.
        /// </summary>
        decimal fKwota;
        public decimal Kwota { get => fKwota; set => SetPropertyValue(nameof(Kwota), ref fKwota, value); }
        string fOpis;
        public string Opis { get => fOpis; set => SetPropertyValue(nameof(Opis), ref fOpis, value); }
    }
}
