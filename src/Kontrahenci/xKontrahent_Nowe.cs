using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// The contractors' table under its second name, as the lookups read it: the same rows as
    /// xKontrahent, the full name (Nazwa) also as NazwaPelna.
    /// </summary>
    [Persistent("kontrahenci")]
    public class xKontrahent_Nowe : xKontrahent
    {
        public xKontrahent_Nowe() : base() { }
        public xKontrahent_Nowe(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public new static class Fields
        {
            public static readonly OperandProperty Id = new OperandProperty(nameof(xKontrahent.Id));
            public static readonly OperandProperty NIP = new OperandProperty(nameof(xKontrahent.NIP));
            public static readonly OperandProperty NazwaSkrocona = new OperandProperty(nameof(xKontrahent.NazwaSkrocona));
            public static readonly OperandProperty NazwaPelna = new OperandProperty(nameof(NazwaPelna));
        }

        [NonPersistent]
        public string NazwaPelna => Nazwa;
    }
}
