/*
 * Persists a KEOK card as an XPO object with optimistic locking: saving a copy that another
 * session changed after it was loaded fails instead of overwriting that change. The card owns four
 * entry collections, each tied to its child class by a named association.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// KEOK card (municipal waste record card) with its received, handed-on, processed and accepted
    /// entries.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEOK : XPLiteObject, Dodatki.Model.IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fUUID;
        /// <summary>
        /// Forty characters hold a 36-character UUID string.
        /// </summary>
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        string fNumer;
        /// <summary>
        /// DisplayName sets the caption that grids and editors show for the field.
        /// </summary>
        [Size(255), DevExpress.Xpo.DisplayName("Numer karty")]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        int fRok;
        [DevExpress.Xpo.DisplayName("Rok")]
        public int Rok
        {
            get { return fRok; }
            set { SetPropertyValue(nameof(Rok), ref fRok, value); }
        }

        /// <summary>
        /// Aggregated: the entries are saved and deleted with the card; each child must declare a
        /// reference with this same association name, or XPO cannot pair the two ends.
        /// </summary>
        [Association("KEOK-KEOK_Odebrane"), Aggregated]
        public XPCollection<KEOK_Odebrane> Odebrane { get { return GetCollection<KEOK_Odebrane>(nameof(Odebrane)); } }

        [Association("KEOK-KEOK_Przekazanie"), Aggregated]
        public XPCollection<KEOK_Przekazanie> Przekazanie { get { return GetCollection<KEOK_Przekazanie>(nameof(Przekazanie)); } }

        [Association("KEOK-KEOK_Przetwarzanie"), Aggregated]
        public XPCollection<KEOK_Przetwarzanie> Przetwarzanie { get { return GetCollection<KEOK_Przetwarzanie>(nameof(Przetwarzanie)); } }

        [Association("KEOK-KEOK_Przyjecie"), Aggregated]
        public XPCollection<KEOK_Przyjecie> Przyjecie { get { return GetCollection<KEOK_Przyjecie>(nameof(Przyjecie)); } }

        public KEOK(Session session) : base(session) { }
        public KEOK() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
