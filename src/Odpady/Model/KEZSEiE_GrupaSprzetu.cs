/*
 * Maps an equipment group to an XPO row with a generated Id, a name and two owned collections.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>An equipment group of a KEZSEiE card with its received-equipment and generated-waste entries.</summary>
    public class KEZSEiE_GrupaSprzetu : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNazwa;
        /// <summary>
        /// Names over 255 characters do not fit the column.
        /// </summary>
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }
        /// <summary>
        /// Aggregated collections are saved and deleted with the group; the child classes must
        /// reference it under these exact association names, which XPO uses to pair both ends.
        /// </summary>
        [Association("KEZSEiE_GrupaSprzetu_Przyjecie-KEZSEiE_GrupaSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_Przyjecie> Przyjecia { get { return GetCollection<KEZSEiE_GrupaSprzetu_Przyjecie>(nameof(Przyjecia)); } }
        [Association("KEZSEiE_GrupaSprzetu_Wytworzone-KEZSEiE_GrupaSprzetu"), Aggregated]
        public XPCollection<KEZSEiE_GrupaSprzetu_Wytworzone> Wytworzone { get { return GetCollection<KEZSEiE_GrupaSprzetu_Wytworzone>(nameof(Wytworzone)); } }

        public KEZSEiE_GrupaSprzetu() : base() { }
        public KEZSEiE_GrupaSprzetu(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
