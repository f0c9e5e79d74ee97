using DevExpress.Xpo;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>A payment form (cash, transfer...) of documents.</summary>
    public class FormaPlatnosci : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate Id. A new object holds 0 until it is first saved.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        public FormaPlatnosci() : base() { }
        public FormaPlatnosci(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Nazwa is the display text, so an unnamed form shows as empty.
        /// </summary>
        public override string ToString() { return Nazwa; }
    }
}
