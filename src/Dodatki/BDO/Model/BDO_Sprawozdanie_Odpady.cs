/*
 * Maps the annual waste report header and two key-only records, each with a database-generated Id.
 * The header owns four section collections through named XPO associations, and the child side of
 * each holds a reference back under the same association name. All three classes turn optimistic
 * locking back on, which XPLiteObject leaves off. A save over a row that another session has
 * changed since loading then fails instead of overwriting it.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Annual BDO waste report: the header its sections hang from.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Aggregated makes the section rows part of the header, so deleting the header deletes
        /// them too. The association name must match the child's back-reference exactly, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_III"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_III> Dzial_III { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_III>(nameof(Dzial_III)); } }

        /// <summary>
        /// The collection is loaded from the database on the first read of the property. Later
        /// reads on the same instance return that same collection object.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja> Dzial_VI { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja>(nameof(Dzial_VI)); } }

        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP> Dzial_VIII { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP>(nameof(Dzial_VIII)); } }

        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD> Dzial_XIII { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD>(nameof(Dzial_XIII)); } }

        /// <summary>
        /// Use the Session constructor for objects that will be saved in a given session or unit of
        /// work. The parameterless one binds to XPO's default session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// A place of business (MPD) the report's sections refer to.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_MPD : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        public BDO_Sprawozdanie_Odpady_MPD(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_MPD() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// An installation at a place of business that the report's sections refer to.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_MPD_Instalacja : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        public BDO_Sprawozdanie_Odpady_MPD_Instalacja(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_MPD_Instalacja() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
