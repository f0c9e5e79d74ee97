/*
 * Stores an equipment definition with a generated key, a name and the product lines it covers.
 * Because the collection is Aggregated, those lines belong to the equipment and are deleted with
 * it.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>An equipment definition with the commercial products it covers.</summary>
    public class Sprzet : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }
        /// <summary>
        /// The association name must match the one on Sprzet_ProduktHandlowy's back-reference, or
        /// XPO cannot pair the two ends.
        /// </summary>
        [Association("Sprzet-Sprzet_ProduktHandlowy"), Aggregated]
        public XPCollection<Sprzet_ProduktHandlowy> ProduktyHandlowe { get { return GetCollection<Sprzet_ProduktHandlowy>(nameof(ProduktyHandlowe)); } }

        public Sprzet() : base() { }
        public Sprzet(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
