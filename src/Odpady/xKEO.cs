/*
 * Stores a waste record card for one year, with a card number, a waste code reference, a KEZSEiE
 * reference and its entries. DisplayName gives each property the caption that bound grids and
 * editors show. The entries are aggregated, so deleting the card deletes them as well.
 */
using DevExpress.Xpo;
using Allemex.Odpady.Model;

namespace Allemex.Odpady
{
    /// <summary>
    /// KEO card (waste record card) for one waste code and year, with its entries.
    /// </summary>
    public class xKEO : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fNumer;
        [Size(255), DisplayName("Numer karty")]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        int fRok;
        /// <summary>
        /// A plain integer with no range check.
        /// </summary>
        [DisplayName("Rok")]
        public int Rok
        {
            get { return fRok; }
            set { SetPropertyValue(nameof(Rok), ref fRok, value); }
        }

        xKodOdpadu fKodOdpadu;
        /// <summary>
        /// A reference to the catalogue entry rather than a copy of its text, so the code's name
        /// shows through xKodOdpadu.ToString.
        /// </summary>
        [DisplayName("Kod odpadu")]
        public xKodOdpadu KodOdpadu
        {
            get { return fKodOdpadu; }
            set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        }

        KEZSEiE fKEZSEiE;
        [DisplayName("KEZSEiE")]
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue(nameof(KEZSEiE), ref fKEZSEiE, value); }
        }

        /// <summary>
        /// Paired with xKEO_Pozycja.Dokument; an entry whose Dokument is set to this card appears
        /// here.
        /// </summary>
        [Association("xKEO-xKEO_Pozycja"), Aggregated]
        public XPCollection<xKEO_Pozycja> Pozycje { get { return GetCollection<xKEO_Pozycja>(nameof(Pozycje)); } }

        public xKEO(Session session) : base(session) { }
        public xKEO() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
