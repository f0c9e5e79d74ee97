/*
 * Maps a cash register with a name and the operations linked to it, and derives its balance from
 * those operations.
 */
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Kasa
{
    /// <summary>A cash register: its name and the balance its cash documents make (receipts in, payments out).</summary>
    [Persistent("rejestry_kasowe")]
    public class xRejestrKasowy : XPLiteObject
    {
        public xRejestrKasowy() : base() { }
        public xRejestrKasowy(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fNazwa;
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        [Association("xRejestrKasowy-xOperacjaKasowa")]
        public XPCollection<xOperacjaKasowa> Operacje => GetCollection<xOperacjaKasowa>(nameof(Operacje));

        /// <summary>
        /// Reading Saldo loads the whole Operacje collection and sums it. For example, receipts of
        /// 200 and 50 and a payment of 30 give 220; with no operations the result is 0.
        /// </summary>
        [NonPersistent]
        public decimal Saldo => Operacje.Sum(o => o.Wplata ? o.Kwota : -o.Kwota);

        public override string ToString() => Nazwa;
    }
}
