using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>A cost group documents are booked under.</summary>
    public class GrupaKosztow : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets the database generate Id, so a new group reads 0 until it is saved.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        public GrupaKosztow() : base() { }
        public GrupaKosztow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public override string ToString() { return Nazwa; }
    }
}
