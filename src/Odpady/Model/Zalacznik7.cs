/*
 * Maps the document to an XPO row with a generated Id, its number as text and its owned equipment
 * lines.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>An Annex 7 document with its used-equipment lines.</summary>
    public class Zalacznik7 : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNumer;
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
        /// <summary>
        /// Aggregated: the lines are saved and deleted with the document; Zalacznik7_ZuzytySprzet
        /// must reference it under this same association name.
        /// </summary>
        [Association("Zalacznik7-Zalacznik7_ZuzytySprzet"), Aggregated]
        public XPCollection<Zalacznik7_ZuzytySprzet> ZuzytySprzet { get { return GetCollection<Zalacznik7_ZuzytySprzet>(nameof(ZuzytySprzet)); } }

        public Zalacznik7() : base() { }
        public Zalacznik7(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
