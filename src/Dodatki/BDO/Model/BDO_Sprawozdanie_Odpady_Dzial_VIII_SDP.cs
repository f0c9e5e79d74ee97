/*
 * Stores one Dzial VIII SDP row of a BDO_Sprawozdanie_Odpady report as a DevExpress XPO object.
 * Its values are masses, achieved levels, three flag-plus-UUID pairs, shredder percentages and
 * five owned child collections. The row links to its parent report through the Sprawozdanie
 * association. Each child class points back to this row through an association string that must
 * match the one on the collection here. Every setter goes through SetPropertyValue, so the session
 * tracks each change and the optimistic lock field checks it on commit.
 */
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.Model;
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Turns on XPO optimistic locking for this lite object. A commit then fails with a lock
    /// exception, instead of overwriting, when another session has saved the same row since it was
    /// loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP : XPLiteObject, IdsObiekt
    {
        int fId;
        /// <summary>
        /// The database generates the key on first save, so Id reads 0 on a new object until it is
        /// committed; code that needs the Id must commit first.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            // SetPropertyValue stores the value and raises the change notification XPO uses to
            // mark the object as modified; assigning an equal value changes nothing.
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }


        string fUUID;
        /// <summary>
        /// The UUID column holds at most 40 characters.
        /// </summary>
        [Size(40)]
        [DisplayName("UUID")]
        public string UUID
        {
            get => fUUID;
            set => SetPropertyValue(nameof(UUID), ref fUUID, value);
        }

        BDO_Sprawozdanie_Odpady fSprawozdanie;
        /// <summary>
        /// XPO pairs the two ends of a relation by this association name, so it must be the same
        /// string on the BDO_Sprawozdanie_Odpady side.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP")]
        [DisplayName("Sprawozdanie")]
        public BDO_Sprawozdanie_Odpady Sprawozdanie
        {
            get { return fSprawozdanie; }
            set { SetPropertyValue(nameof(Sprawozdanie), ref fSprawozdanie, value); }
        }

        /// <summary>
        /// A plain reference with no Association attribute, so it is stored only as a foreign key
        /// column and the MPD object has no back-collection of these rows.
        /// </summary>
        BDO_Sprawozdanie_Odpady_MPD fMiejsceDzialalnosci;
        [DisplayName("MiejsceDzialalnosci")]
        public BDO_Sprawozdanie_Odpady_MPD MiejsceDzialalnosci
        {
            get { return fMiejsceDzialalnosci; }
            set { SetPropertyValue(nameof(MiejsceDzialalnosci), ref fMiejsceDzialalnosci, value); }
        }

        decimal fMasaCzesci;
        /// <summary>
        /// The caption gives the unit as Mg. The setter accepts any decimal, including zero or
        /// negatives, because no check is made here.
        /// </summary>
        [DisplayName("Masa częsci [Mg]")]
        public decimal MasaCzesci
        {
            get { return fMasaCzesci; }
            set { SetPropertyValue(nameof(MasaCzesci), ref fMasaCzesci, value); }
        }

        /// <summary>
        /// The achieved levels are stored as entered; nothing in this class computes them from
        /// MasaCzesci or from the vehicle masses, so the caller must set them.
        /// </summary>
        decimal fOsiagnietyPoziom_Recykling;
        [DisplayName("OsiagnietyPoziom_Recykling")]
        public decimal OsiagnietyPoziom_Recykling
        {
            get => fOsiagnietyPoziom_Recykling;
            set => SetPropertyValue<decimal>(nameof(OsiagnietyPoziom_Recykling), ref fOsiagnietyPoziom_Recykling, value);
        }

        decimal fOsiagnietyPoziom_Odzysk;
        [DisplayName("OsiagnietyPoziom_Odzysk")]
        public decimal OsiagnietyPoziom_Odzysk
        {
            get => fOsiagnietyPoziom_Odzysk;
            set => SetPropertyValue<decimal>(nameof(OsiagnietyPoziom_Odzysk), ref fOsiagnietyPoziom_Odzysk, value);
        }

        decimal fOsiagnietyPoziom_WysokoscOplaty;
        [DisplayName("OsiagnietyPoziom_WysokoscOplaty")]
        public decimal OsiagnietyPoziom_WysokoscOplaty
        {
            get { return fOsiagnietyPoziom_WysokoscOplaty; }
            set { SetPropertyValue<decimal>(nameof(OsiagnietyPoziom_WysokoscOplaty), ref fOsiagnietyPoziom_WysokoscOplaty, value); }
        }

        /// <summary>
        /// Each of the three flags below is stored apart from the UUID string that follows it.
        /// Clearing a flag leaves its UUID as it was, and nothing here keeps the pair consistent.
        /// </summary>
        bool fPrzekazanoOdpady;
        [DisplayName("PrzekazanoOdpady")]
        public bool PrzekazanoOdpady
        {
            get => fPrzekazanoOdpady;
            set => SetPropertyValue(nameof(PrzekazanoOdpady), ref fPrzekazanoOdpady, value);
        }

        string fPrzekazanoOdpady_UUID;
        [Size(40)]
        [DisplayName("Przekazano odpady (UUID)")]
        public string PrzekazanoOdpady_UUID
        {
            get { return fPrzekazanoOdpady_UUID; }
            set { SetPropertyValue(nameof(PrzekazanoOdpady_UUID), ref fPrzekazanoOdpady_UUID, value); }
        }


        bool fPrzekazanoPozaRP;
        [DisplayName("Przekazano do innego kraju")]
        public bool PrzekazanoPozaRP
        {
            get => fPrzekazanoPozaRP;
            set => SetPropertyValue(nameof(PrzekazanoPozaRP), ref fPrzekazanoPozaRP, value);
        }

        string fPrzekazanoPozaRP_UUID;
        [DisplayName("PrzekazanoPozaRP_UUID")]
        [Size(40)]
        public string PrzekazanoPozaRP_UUID
        {
            get { return fPrzekazanoPozaRP_UUID; }
            set { SetPropertyValue(nameof(PrzekazanoPozaRP_UUID), ref fPrzekazanoPozaRP_UUID, value); }
        }

        bool fWytwarzanieNaStrzepiarce;
        [DisplayName("Wytwarzanie na strzępiarce")]
        public bool WytwarzanieNaStrzepiarce
        {
            get => fWytwarzanieNaStrzepiarce;
            set => SetPropertyValue(nameof(WytwarzanieNaStrzepiarce), ref fWytwarzanieNaStrzepiarce, value);
        }

        string fWytwarzanieNaStrzepiarce_UUID;
        [DisplayName("WytwarzanieNaStrzepiarce_UUID")]
        [Size(40)]
        public string WytwarzanieNaStrzepiarce_UUID
        {
            get { return fWytwarzanieNaStrzepiarce_UUID; }
            set { SetPropertyValue(nameof(WytwarzanieNaStrzepiarce_UUID), ref fWytwarzanieNaStrzepiarce_UUID, value); }
        }

        /// <summary>
        /// The four shredder percentages are independent decimals with no 0 to 100 range and no
        /// required total. For example, 60, 20, 30 and 10 would be saved exactly as given.
        /// </summary>
        decimal fStrzepiarka_Wytworzone_Recykling_Procent;
        [DisplayName("Strzepiarka_Wytworzone_Recykling_Procent")]
        public decimal Strzepiarka_Wytworzone_Recykling_Procent
        {
            get => fStrzepiarka_Wytworzone_Recykling_Procent;
            set => SetPropertyValue<decimal>(nameof(Strzepiarka_Wytworzone_Recykling_Procent), ref fStrzepiarka_Wytworzone_Recykling_Procent, value);
        }

        decimal fStrzepiarka_Wytworzone_OdzyskEnergii_Procent;
        [DisplayName("Strzepiarka_Wytworzone_OdzyskEnergii_Procent")]
        public decimal Strzepiarka_Wytworzone_OdzyskEnergii_Procent
        {
            get => fStrzepiarka_Wytworzone_OdzyskEnergii_Procent;
            set => SetPropertyValue<decimal>(nameof(Strzepiarka_Wytworzone_OdzyskEnergii_Procent), ref fStrzepiarka_Wytworzone_OdzyskEnergii_Procent, value);
        }

        decimal fStrzepiarka_Wytworzone_Odzysk_Procent;
        [DisplayName("Strzepiarka_Wytworzone_Odzysk_Procent")]
        public decimal Strzepiarka_Wytworzone_Odzysk_Procent
        {
            get => fStrzepiarka_Wytworzone_Odzysk_Procent;
            set => SetPropertyValue<decimal>(nameof(Strzepiarka_Wytworzone_Odzysk_Procent), ref fStrzepiarka_Wytworzone_Odzysk_Procent, value);
        }

        decimal fStrzepiarka_Wytworzone_Unieszkodliwianie_Procent;
        [DisplayName("Strzepiarka_Wytworzone_Unieszkodliwianie_Procent")]
        public decimal Strzepiarka_Wytworzone_Unieszkodliwianie_Procent
        {
            get => fStrzepiarka_Wytworzone_Unieszkodliwianie_Procent;
            set => SetPropertyValue<decimal>(nameof(Strzepiarka_Wytworzone_Unieszkodliwianie_Procent), ref fStrzepiarka_Wytworzone_Unieszkodliwianie_Procent, value);
        }


        /// <summary>
        /// Aggregated makes the vehicles owned by this row, so deleting the row also deletes them.
        /// The string matches StacjaDemontazu in the Pojazd class.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd> Pojazdy
        {
            // GetCollection loads the children on first access, filtered by this association.
            // Adding an item to it also sets that item's back-reference to this row.
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_Pojazd>(nameof(Pojazdy)); }
        }

        /// <summary>
        /// This string pairs with StacjaDemontazu in the Przejmujacy class, and Aggregated cascades
        /// deletion to those rows.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy> Przejmujacy
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_Przejmujacy>(nameof(Przejmujacy)); }
        }

        /// <summary>
        /// The three transfer lists are owned in the same way. Their child classes must use exactly
        /// these association strings, including the SPD or SDP spelling each one carries.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe> PrzekazanieKrajowe
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe>(nameof(PrzekazanieKrajowe)); }
        }

        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica> PrzekazanieZagranica
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica>(nameof(PrzekazanieZagranica)); }
        }

        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka"), Aggregated]
        public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka> PrzekazanieStrzepiarka
        {
            get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP_PrzekazanieStrzepiarka>(nameof(PrzekazanieStrzepiarka)); }
        }

        /// <summary>
        /// Binds the new or loaded object to the given Session or UnitOfWork, so it is saved when
        /// that session commits.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP(Session session) : base(session) { }

        /// <summary>
        /// The parameterless constructor binds the object to XPO's default session rather than to a
        /// chosen one.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP() { }

        /// <summary>
        /// AfterConstruction runs only for newly created objects, not for loaded ones. It sets no
        /// defaults here, so every field starts at 0, false or null.
        /// </summary>
        public override void AfterConstruction()
        {
        }

    }
}
