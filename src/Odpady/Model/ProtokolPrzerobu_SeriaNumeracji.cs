/*
 * Keeps a numbering series for ProtokolPrzerobu documents: a name, a series text, a TypNumeracji,
 * the next counter value and an unbounded WarunekDostepu text, all persisted through XPO. Static
 * helpers load every series into a collection, select a given series in a ComboBoxEdit, and stamp
 * a document with a number. GenerujNumer reads and advances the stored counter, so each numbered
 * document depends on the saved state of its series.
 */
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Linq;

namespace Allemex.Odpady.Model
{
    [OptimisticLocking(true)]
    public class ProtokolPrzerobu_SeriaNumeracji : XPLiteObject
    {
        private int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        private string fNazwa;
        [Size(255), DisplayName("Nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        private string fSeria;
        [Size(255), DisplayName("Seria")]
        public string Seria
        {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        private TypNumeracji fTypNumeracji;
        [DisplayName("Typ")]
        public TypNumeracji TypNumeracji
        {
            get { return fTypNumeracji; }
            set { SetPropertyValue(nameof(TypNumeracji), ref fTypNumeracji, value); }
        }

        private int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer
        {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }

        private string fWarunekDostepu;
        /// <summary>
        /// This value is stored as unbounded text; nothing in this class reads or applies it.
        /// </summary>
        [Size(SizeAttribute.Unlimited), DisplayName("Warunek dostępu")]
        public string WarunekDostepu
        {
            get { return fWarunekDostepu; }
            set { SetPropertyValue(nameof(WarunekDostepu), ref fWarunekDostepu, value); }
        }

        public ProtokolPrzerobu_SeriaNumeracji(DevExpress.Xpo.Session session) : base(session) { }
        public ProtokolPrzerobu_SeriaNumeracji() : base() { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // The counter starts at 1, so the first document numbered from a new series is built
            // from 1 and leaves KolejnyNumer at 2.
            KolejnyNumer = 1;
        }

        public override string ToString()
        {
            return Nazwa;
        }

        public static XPCollection<ProtokolPrzerobu_SeriaNumeracji> GenerujListe(Session Sesja)
        {
            // The collection covers every series in the session, with no filter or sort; it loads
            // its items only on first access.
            return new XPCollection<ProtokolPrzerobu_SeriaNumeracji>(Sesja);
        }

        public static void Wybierz(ComboBoxEdit Lista, ProtokolPrzerobu_SeriaNumeracji xModel)
        {
            // Cast throws if the combo holds items of any other type, so the list must be filled
            // only with series objects.
            var serie = Lista.Properties.Items.Cast<ProtokolPrzerobu_SeriaNumeracji>();
            // Selection matches the given series itself, so another series is never chosen.
            var xSeria = serie.Where(p => p == xModel).FirstOrDefault();
            if (xSeria != null) Lista.SelectedItem = xSeria;
        }

        public static void GenerujNumer(ProtokolPrzerobu xDokument)
        {
            // The document gets the series' next number, formatted by its numbering type; the
            // counter moves on and the series is saved.
            ProtokolPrzerobu_SeriaNumeracji seria = xDokument.Seria;
            // The document's Seria and its TypNumeracji must both be set. For example, with
            // KolejnyNumer at 7 the number is built from 7, the counter becomes 8 and the series
            // is saved. The document itself is not saved here.
            xDokument.Numer = seria.TypNumeracji.Numer(seria.Seria, seria.KolejnyNumer, xDokument.DataWystawienia);
            seria.KolejnyNumer++;
            seria.Save();
        }

    }
}
