/*
 * Groups the section XIII reuse entries of one waste report by place of business. Each row links
 * to its report through an association, points at a BDO_Sprawozdanie_Odpady_MPD, and owns a
 * collection of waste-line children. A child's MiejsceDzialalnosci property is the far end of that
 * collection's association, so setting it on a child places the child here.
 */
using Allemex.Dodatki.Model;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD : XPLiteObject, IdsObiekt
    {
        private int fId;
        private string fUUID;
        private BDO_Sprawozdanie_Odpady fSprawozdanie;
        private BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci; 
        
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD(Session session) : base(session)
        {
        }
        
        public BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD() : base()
        {
        }
        
        public override void AfterConstruction()
        {
            base.AfterConstruction(); 
        }

        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        [Size(40)]
        [DisplayName(nameof(UUID))]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        [DisplayName(nameof(Sprawozdanie))]
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }

        /// <summary>
        /// Unlike Sprawozdanie, this reference has no association, so XPO keeps no collection on
        /// the referenced place in step with these rows.
        /// </summary>
        [DisplayName(nameof(MiejsceDzialalnosci))]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD>(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        /// <summary>
        /// Aggregated makes the children part of this object, so deleting this row deletes its
        /// waste lines as well.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_MPD-BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad")]
        [Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad> Odpady
        {
            // GetCollection loads the linked children on first access. Adding a child to the
            // collection sets that child's MiejsceDzialalnosci to this row.
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_XIII_PonowneUzycie_Odpad>(nameof(Odpady)); }
        }
    }
}
