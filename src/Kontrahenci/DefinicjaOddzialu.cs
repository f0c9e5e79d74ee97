using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>
    /// Branch (place of business) of the company.
    /// </summary>
    public class DefinicjaOddzialu : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fNazwa;
        [Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        /// <summary>
        /// Used wherever the branch is displayed as text; it returns null when no name is set.
        /// </summary>
        public override string ToString() { return Nazwa; }

        public DefinicjaOddzialu(Session session) : base(session) { }
        public DefinicjaOddzialu() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
