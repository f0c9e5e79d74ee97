using DevExpress.Xpo;

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>A PPS_2 document (waste electrical equipment) with its protocols.</summary>
    public class PPS_2 : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNumer;
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
        /// <summary>
        /// Aggregated ties the protocols' lifetime to the document, so deleting the document
        /// deletes them too.
        /// </summary>
        [Association("PPS_2-PPS_2_Protokol"), Aggregated]
        public XPCollection<PPS_2_Protokol> Protokoly { get { return GetCollection<PPS_2_Protokol>(nameof(Protokoly)); } }

        public PPS_2() : base() { }
        public PPS_2(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
