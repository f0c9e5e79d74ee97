/*
 * Maps the dokumenty and rodzaje_dokumentow tables onto two light XPO classes: a document points
 * to its contractor and its kind, and the kind carries an integer contractor role. Fields exposes
 * the contractor as a criteria operand, so queries can filter documents by contractor without
 * spelling out the property name. XPLiteObject adds no OID, optimistic-lock or deferred-deletion
 * columns, so only the declared columns are mapped.
 */
using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Dokumenty
{
    /// <summary>A trade/waste document; here only what the contractor code reads (its contractor and kind).</summary>
    [Persistent("dokumenty")]
    public class xDokument : XPLiteObject
    {
        public xDokument() : base() { }
        public xDokument(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public static class Fields
        {
            /// <summary>
            /// Built with nameof, so the operand names the Kontrahent property and follows it if
            /// the property is renamed.
            /// </summary>
            public static readonly OperandProperty Kontrahent = new OperandProperty(nameof(xDokument.Kontrahent));
        }

        int fId;
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        xRodzajDokumentu fRodzaj;
        public xRodzajDokumentu Rodzaj { get => fRodzaj; set => SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value); }
    }

    /// <summary>A document kind (definition); TypDostawcy is the contractor role it sets (TypDostawcy enum).</summary>
    [Persistent("rodzaje_dokumentow")]
    public class xRodzajDokumentu : XPLiteObject
    {
        public xRodzajDokumentu() : base() { }
        public xRodzajDokumentu(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        /// <summary>
        /// Stored as a plain int; nothing here checks that it is a valid TypDostawcy value.
        /// </summary>
        int fTypDostawcy;
        public int TypDostawcy { get => fTypDostawcy; set => SetPropertyValue(nameof(TypDostawcy), ref fTypDostawcy, value); }
    }
}
