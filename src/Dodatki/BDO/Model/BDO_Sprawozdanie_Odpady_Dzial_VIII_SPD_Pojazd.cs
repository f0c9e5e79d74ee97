/*
 * Stores one vehicle entry under a Dzial VIII SDP row as an XPO object. The entry holds the
 * registration number, make, two masses, production year and a completeness flag. It links to its
 * parent through StacjaDemontazu, using the same association string as the parent's Pojazdy
 * collection, so deleting the parent also deletes the vehicle.
 */
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.Model;
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd : XPLiteObject, IdsObiekt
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
        /// Assigning StacjaDemontazu also places the vehicle in the parent's Pojazdy collection,
        /// and setting it to null detaches it.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd")]
        [DisplayName("StacjaDemontazu")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu
        {
            get { return fStacjaDemontazu; }
            set { SetPropertyValue(nameof(StacjaDemontazu), ref fStacjaDemontazu, value); }
        }

        string fNumerRejestracyjny;
        /// <summary>
        /// Both the registration number and the make columns hold up to 255 characters.
        /// </summary>
        [DisplayName("NumerRejestracyjny")]
        [Size(255)]
        public string NumerRejestracyjny
        {
            get => fNumerRejestracyjny;
            set => SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value);
        }


        string fMarka;
        [Size(255)]
        [DisplayName("Marka")]
        public string Marka
        {
            get => fMarka;
            set => SetPropertyValue(nameof(Marka), ref fMarka, value);
        }

        /// <summary>
        /// MasaWlasna and MasaZwazona are kept as two separate values; the class never compares
        /// them or derives one from the other.
        /// </summary>
        decimal fMasaWlasna;
        [DisplayName("MasaWlasna")]
        public decimal MasaWlasna
        {
            get { return fMasaWlasna; }
            set { SetPropertyValue(nameof(MasaWlasna), ref fMasaWlasna, value); }
        }

        decimal fMasaZwazona;
        [DisplayName("MasaZwazona")]
        public decimal MasaZwazona
        {
            get { return fMasaZwazona; }
            set { SetPropertyValue(nameof(MasaZwazona), ref fMasaZwazona, value); }
        }

        /// <summary>
        /// A plain int with no range check, which reads 0 until it is set because AfterConstruction
        /// assigns nothing.
        /// </summary>
        int fRokProdukcji;
        [DisplayName("RokProdukcji")]
        public int RokProdukcji
        {
            get { return fRokProdukcji; }
            set { SetPropertyValue(nameof(RokProdukcji), ref fRokProdukcji, value); }
        }

        /// <summary>
        /// Starts false on a new vehicle and changes only when set explicitly.
        /// </summary>
        bool fKompletny;
        [DisplayName("Kompletny")]
        public bool Kompletny
        {
            get => fKompletny;
            set => SetPropertyValue(nameof(Kompletny), ref fKompletny, value);
        }
      

        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd(Session session) : base(session) { }

        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd() { }

        /// <summary>
        /// Runs only for newly created vehicles and sets no defaults, so numbers start at 0 and
        /// strings at null.
        /// </summary>
        public override void AfterConstruction()
        {
           
        }
    }

}
