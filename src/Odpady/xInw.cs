/*
 * Stores an inventory document with a generated key, a number of up to 255 characters and its
 * lines. The lines are aggregated, so they belong to the document and are deleted with it.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>An inventory document with its lines.</summary>
    public class xInw : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNumer;
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
        /// <summary>
        /// Paired with xInwPozycja.Dokument through the shared association name.
        /// </summary>
        [Association("xInw-xInwPozycja"), Aggregated]
        public XPCollection<xInwPozycja> Pozycje { get { return GetCollection<xInwPozycja>(nameof(Pozycje)); } }

        public xInw() : base() { }
        public xInw(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
