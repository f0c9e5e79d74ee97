/*
 * Maps a line of an FPO purchase document to the pozycje_fpo table. It links to its document
 * through the dokument_id column and to its article through id_artykulu. Quantities, prices,
 * values and the tax rate are plain stored decimals, and nothing here computes one from another.
 * SaveObject saves the line and, when the session is a unit of work, commits it.
 */
using Allemex.Odpady.Model;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A line of an FPO waste purchase document: the article (waste), its quantity, price and tax.</summary>
    [Persistent("pozycje_fpo")]
    public class xFPOMPozycja : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        xFPOM fDokument;
        /// <summary>
        /// The column is named dokument_id, and the association is paired with the document's
        /// collection of lines.
        /// </summary>
        [Persistent("dokument_id"), Association(@"xFPOM-xFPOMPozycja")]
        public xFPOM Dokument { get { return fDokument; } set { SetPropertyValue(nameof(Dokument), ref fDokument, value); } }

        Artykul fOdpad;
        /// <summary>
        /// A plain reference with no association, so the article holds no collection of these
        /// lines.
        /// </summary>
        [Persistent("id_artykulu")]
        public Artykul Odpad { get { return fOdpad; } set { SetPropertyValue(nameof(Odpad), ref fOdpad, value); } }

        /// <summary>
        /// Backing fields of eight independent amounts; for example, WartoscPodatku is not derived
        /// from WartoscNetto and StawkaPodatku in this class.
        /// </summary>
        decimal fIloscBrutto, fIloscNetto, fIlosc, fCena, fCenaTransportu, fWartoscNetto, fWartoscPodatku, fStawkaPodatku;
        public decimal IloscBrutto { get { return fIloscBrutto; } set { SetPropertyValue(nameof(IloscBrutto), ref fIloscBrutto, value); } }
        public decimal IloscNetto { get { return fIloscNetto; } set { SetPropertyValue(nameof(IloscNetto), ref fIloscNetto, value); } }
        public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue(nameof(Ilosc), ref fIlosc, value); } }
        public decimal Cena { get { return fCena; } set { SetPropertyValue(nameof(Cena), ref fCena, value); } }
        public decimal CenaTransportu { get { return fCenaTransportu; } set { SetPropertyValue(nameof(CenaTransportu), ref fCenaTransportu, value); } }
        public decimal WartoscNetto { get { return fWartoscNetto; } set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); } }
        public decimal WartoscPodatku { get { return fWartoscPodatku; } set { SetPropertyValue(nameof(WartoscPodatku), ref fWartoscPodatku, value); } }
        /// <summary>The tax rate as a fraction (0.02 for 2 %).</summary>
        public decimal StawkaPodatku { get { return fStawkaPodatku; } set { SetPropertyValue(nameof(StawkaPodatku), ref fStawkaPodatku, value); } }

        public xFPOMPozycja() : base() { }
        public xFPOMPozycja(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>Saves this line now: in a unit of work its changes are committed.</summary>
        public void SaveObject()
        {
            // In a UnitOfWork, Save only marks the object, and CommitChanges writes every pending
            // change of that unit, not just this line. For any other session type the cast yields
            // null and no commit is made here.
            Save();
            (Session as UnitOfWork)?.CommitChanges();
        }
    }
}
