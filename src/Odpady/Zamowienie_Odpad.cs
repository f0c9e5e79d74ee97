/*
 * Stores an order's waste line as a generated key, a goods name of up to 255 characters and a
 * decimal quantity. The goods are kept as text rather than as a reference.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A waste line of an order.</summary>
    public class Zamowienie_Odpad : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru { get { return fNazwaTowaru; } set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); } }
        decimal fIlosc;
        /// <summary>
        /// The quantity is stored as given; no unit or range is enforced here.
        /// </summary>
        public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue(nameof(Ilosc), ref fIlosc, value); } }

        public Zamowienie_Odpad() : base() { }
        public Zamowienie_Odpad(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
