/*
 * Stores one Firma record listed under a Dzial VIII SDP row as an XPO object, plus two flags for
 * Odzysk and Unieszkodliwianie. The firm's UUID, name, registry number, NIP and address are held
 * as strings in this row rather than as a reference to another object. The row belongs to its SDP
 * parent through StacjaDemontazu, whose association string matches the parent's Przejmujacy
 * collection, so deleting the parent also deletes it.
 */
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.Model;
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// A commit fails instead of overwriting when another session has saved this row since it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy : XPLiteObject, IdsObiekt
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }


        string fUUID;
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get => fUUID;
            set => SetPropertyValue(nameof(UUID), ref fUUID, value);
        }

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu;
        /// <summary>
        /// Assigning StacjaDemontazu also adds this row to the parent's Przejmujacy collection, and
        /// setting it to null removes the row from that collection.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy")]
        [DisplayName("StacjaDemontazu")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu
        {
            get { return fStacjaDemontazu; }
            set { SetPropertyValue(nameof(StacjaDemontazu), ref fStacjaDemontazu, value); }
        }

        string fFirma_UUID;
        [Size(40)]
        [DisplayName("Firma_UUID")]
        public string Firma_UUID
        {
            get => fFirma_UUID;
            set => SetPropertyValue(nameof(Firma_UUID), ref fFirma_UUID, value);
        }

        string fFirma_Nazwa;
        /// <summary>
        /// The name column holds up to 255 characters, the registry number column 100 and the NIP
        /// column 20.
        /// </summary>
        [DisplayName("Firma_Nazwa")]
        [Size(255)]
        public string Firma_Nazwa
        {
            get => fFirma_Nazwa;
            set => SetPropertyValue(nameof(Firma_Nazwa), ref fFirma_Nazwa, value);
        }

        string fFirma_NumerRejestrowy;
        [DisplayName("Numer rejestrowy")]
        [Size(100)]
        public string Firma_NumerRejestrowy
        {
            get => fFirma_NumerRejestrowy;
            set => SetPropertyValue(nameof(Firma_NumerRejestrowy), ref fFirma_NumerRejestrowy, value);
        }

        string fFirma_NIP;
        [DisplayName("NIP")]
        [Size(20)]
        public string Firma_NIP
        {
            get => fFirma_NIP;
            set => SetPropertyValue(nameof(Firma_NIP), ref fFirma_NIP, value);
        }

        string fFirma_Adres;
        /// <summary>
        /// Unlimited size maps the address to an unbounded text column, so long or multi-line
        /// addresses are stored in full.
        /// </summary>
        [DisplayName("Adres")]
        [Size(SizeAttribute.Unlimited)]
        public string Firma_Adres
        {
            get => fFirma_Adres;
            set => SetPropertyValue(nameof(Firma_Adres), ref fFirma_Adres, value);
        }

        /// <summary>
        /// Odzysk and Unieszkodliwianie are separate flags, so both may be true or both false;
        /// nothing here makes them exclusive.
        /// </summary>
        bool fOdzysk;
        [DisplayName("Odzysk")]
        public bool Odzysk
        {
            get => fOdzysk;
            set => SetPropertyValue(nameof(Odzysk), ref fOdzysk, value);
        }

        bool fUnieszkodliwianie;
        [DisplayName("Unieszkodliwianie")]
        public bool Unieszkodliwianie
        {
            get => fUnieszkodliwianie;
            set => SetPropertyValue(nameof(Unieszkodliwianie), ref fUnieszkodliwianie, value);
        }


        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy(Session session) : base(session) { }

        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy() { }

        /// <summary>
        /// No defaults are set here, so both flags start false and all strings start null.
        /// </summary>
        public override void AfterConstruction()
        {
        }
    }
}
