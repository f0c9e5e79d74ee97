using Allemex.Kontrahenci;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Kasa
{
    /// <summary>A cash operation (table OK_KASA); here only its contractor.</summary>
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
    }
}
