/*
 * Persists a warehouse as an XPO object keyed by a database-generated Id; its other part rebuilds
 * this warehouse's PW stock rows by that Id and session.
 */
using DevExpress.Xpo;

namespace Allemex.Magazyn
{
    /// <summary>
    /// Warehouse.
    /// </summary>
    public partial class Magazyn : XPLiteObject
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
        /// Lists and combos show the name; a warehouse with no name yields null.
        /// </summary>
        public override string ToString() { return Nazwa; }

        public Magazyn(Session session) : base(session) { }
        public Magazyn() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
