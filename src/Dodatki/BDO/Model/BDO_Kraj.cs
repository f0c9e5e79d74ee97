/*
 * Persistent country record for the BDO tables, mapped by XPO with a database-generated Id and a
 * name column.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Country as the BDO registry lists it.
    /// </summary>
    public class BDO_Kraj : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) leaves Id to the database on first save; until then it stays 0.
        /// </summary>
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

        public override string ToString() { return Nazwa; }

        public BDO_Kraj(Session session) : base(session) { }
        public BDO_Kraj() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
