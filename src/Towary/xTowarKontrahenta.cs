/*
 * Maps rows of TOWARY_KON through XPO. It exposes the row's id column and a reference to a
 * contractor object, and offers an operand for building criteria on that reference.
 */
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Towary
{
    /// <summary>A goods item bound to a contractor (table TOWARY_KON); here only its contractor.</summary>
    [Persistent("TOWARY_KON")]
    public class xTowarKontrahenta : XPLiteObject
    {
        public xTowarKontrahenta() : base() { }
        public xTowarKontrahenta(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public static class Fields
        {
            /// <summary>
            /// Because nameof ties the operand to the Kontrahent property, criteria such as
            /// Fields.Kontrahent == contractor follow a rename.
            /// </summary>
            public static readonly OperandProperty Kontrahent = new OperandProperty(nameof(xTowarKontrahenta.Kontrahent));
        }

        int fId;
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
    }
}
