/*
 * Keeps a numbering series for ProtokolProdukcji documents, made of a name, a series text, a
 * TypNumeracji and the next counter value, all persisted through XPO. Static helpers load every
 * series, take the first one as a default, select a given series in a ComboBoxEdit, and stamp a
 * document with a number. GenerujNumer reads and advances the stored counter, so each document
 * numbered from a series depends on that series' saved state.
 */
using Allemex.Dodatki;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Linq;

namespace Allemex.Odpady.Model {
    [OptimisticLocking(true)]
    public class ProtokolProdukcji_SeriaNumeracji: XPLiteObject {
        private int fId;
        [Key(true)]
        public int Id {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        private string fNazwa;
        [Size(255), DisplayName("Nazwa")]
        public string Nazwa {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        private string fSeria;
        [Size(255), DisplayName("Seria")]
        public string Seria {
            get { return fSeria; }
            set { SetPropertyValue(nameof(Seria), ref fSeria, value); }
        }

        private TypNumeracji fTypNumeracji;
        [DisplayName("Typ")]
        public TypNumeracji TypNumeracji {
            get { return fTypNumeracji; }
            set { SetPropertyValue(nameof(TypNumeracji), ref fTypNumeracji, value); }
        }

        private int fKolejnyNumer;
        [DisplayName("Kolejny numer")]
        public int KolejnyNumer {
            get { return fKolejnyNumer; }
            set { SetPropertyValue(nameof(KolejnyNumer), ref fKolejnyNumer, value); }
        }

        public ProtokolProdukcji_SeriaNumeracji(DevExpress.Xpo.Session session) : base(session) { }
        public ProtokolProdukcji_SeriaNumeracji() : base() { }

        public override void AfterConstruction() {
            base.AfterConstruction();
            // The counter starts at 1, so the first document numbered from a new series is built
            // from 1 and leaves KolejnyNumer at 2.
            KolejnyNumer = 1;
        }

        public override string ToString() {
            return Nazwa;
        }

        public static XPCollection<ProtokolProdukcji_SeriaNumeracji> GenerujListe(Session Sesja) {
            return new XPCollection<ProtokolProdukcji_SeriaNumeracji>(Sesja);
        }

        public static void Wybierz(ComboBoxEdit Lista, ProtokolProdukcji_SeriaNumeracji xModel) {
            var serie = Lista.Properties.Items.Cast<ProtokolProdukcji_SeriaNumeracji>();
            // == compares object references here, so xModel must be the very instance the combo
            // holds, usually one loaded in the same session; otherwise nothing matches and the
            // current selection is left unchanged. Cast throws if the combo holds items of any
            // other type.
            var xSeria = serie.Where(p => p == xModel).FirstOrDefault();
            if (xSeria != null) Lista.SelectedItem = xSeria;
        }

        public static ProtokolProdukcji_SeriaNumeracji PobierzDomyslna(Session Sesja) {
            // No sort order is set, so the default series is whichever one the data store returns
            // first; the result is null when no series exists.
            return new XPCollection<ProtokolProdukcji_SeriaNumeracji>(Sesja).FirstOrDefault();
        }

        public static void GenerujNumer(ProtokolProdukcji xDokument) {
            // The document gets the series' next number, formatted by its numbering type; the
            // counter moves on and the series is saved.
            ProtokolProdukcji_SeriaNumeracji seria = xDokument.Seria;
            // The document's Seria and that series' TypNumeracji must both be set. The number is
            // built from the counter before it is incremented, and only the series is saved here,
            // not the document.
            xDokument.Numer = seria.TypNumeracji.Numer(seria.Seria, seria.KolejnyNumer, xDokument.DataWystawienia);
            seria.KolejnyNumer++;
            seria.Save();
        }
    }
}
