/*
 * Maps the OK_ROZR table to a light XPO class with only the key and the contractor reference, plus
 * a criteria operand for filtering settlement operations by contractor.
 */
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Kasa
{
    /// <summary>A settlement operation (table OK_ROZR); here only its contractor.</summary>
    [Persistent("OK_ROZR")]
    public class xOperacjaRozrachunku : XPLiteObject
    {
        public xOperacjaRozrachunku() : base() { }
        public xOperacjaRozrachunku(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public static class Fields
        {
            /// <summary>
            /// Built with nameof, so the operand names the Kontrahent property and follows it if
            /// renamed.
            /// </summary>
            public static readonly OperandProperty Kontrahent = new OperandProperty(nameof(xOperacjaRozrachunku.Kontrahent));
        }

        int fId;
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
    }
}
