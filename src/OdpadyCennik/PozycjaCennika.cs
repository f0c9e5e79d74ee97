/*
 * Persists one price-list row through XPO: a waste code with its name, unit and price, keyed by an
 * identity the database assigns on save.
 */
using DevExpress.Xpo;

namespace Allemex.OdpadyCennik
{
    /// <summary>A position of the waste price list: the price of one waste code per unit.</summary>
    public class PozycjaCennika : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) makes XPO generate the key, so a new object keeps Id 0 until its session
        /// commits it.
        /// </summary>
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fKodOdpadu, fNazwa, fJednostka;
        /// <summary>
        /// Size sets the column length: 50 characters for the code, 512 for the name and 10 for the
        /// unit; the price has no size.
        /// </summary>
        [Size(50)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }
        [Size(512)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }
        [Size(10)]
        public string Jednostka { get { return fJednostka; } set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); } }

        decimal fCena;
        public decimal Cena { get { return fCena; } set { SetPropertyValue(nameof(Cena), ref fCena, value); } }

        /// <summary>
        /// Without a session argument the object binds to XPO's default session.
        /// </summary>
        public PozycjaCennika() : base() { }
        public PozycjaCennika(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
