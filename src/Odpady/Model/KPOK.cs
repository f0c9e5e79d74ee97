/*
 * Persists a KPOK card as an XPO object with optimistic locking, so a stale copy cannot overwrite
 * changes another session saved. Besides its identity and number it keeps the BDO status and
 * modification time, the context object, the vehicle registration number, the waste mass and two
 * owned line collections.
 */
using System;
using DevExpress.Xpo;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Local copy of a BDO KPOK card (municipal waste transfer card) with its waste and used
    /// equipment lines; KPOK_Usluga.Pobierz creates and updates it by UUID.
    /// </summary>
    [OptimisticLocking(true)]
    public class KPOK : XPLiteObject, Dodatki.Model.IdsObiekt
    {
        int fId;
        /// <summary>
        /// The database generates Id on the first save; a new card has 0 until then.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fUUID;
        /// <summary>
        /// A 36-character UUID string fits the 40-character column.
        /// </summary>
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
        }

        string fNumer;
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        StatusKPO fBDO_Status;
        public StatusKPO BDO_Status
        {
            get { return fBDO_Status; }
            set { SetPropertyValue(nameof(BDO_Status), ref fBDO_Status, value); }
        }

        DateTime fBDO_DataModyfikacji;
        /// <summary>
        /// Left unset, this stays DateTime.MinValue, since the field is not nullable.
        /// </summary>
        public DateTime BDO_DataModyfikacji
        {
            get { return fBDO_DataModyfikacji; }
            set { SetPropertyValue(nameof(BDO_DataModyfikacji), ref fBDO_DataModyfikacji, value); }
        }

        Kontekst_ViewModel fKontekst;
        public Kontekst_ViewModel Kontekst
        {
            get { return fKontekst; }
            set { SetPropertyValue(nameof(Kontekst), ref fKontekst, value); }
        }

        string fNumerRejestracyjny;
        [Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
        }

        decimal fMasaOdpadow;
        /// <summary>
        /// A decimal keeps decimal fractions exactly, without binary rounding.
        /// </summary>
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
        }

        /// <summary>
        /// Aggregated: the lines are saved and deleted with the card, and each child class must
        /// declare the matching association name.
        /// </summary>
        [Association("KPOK-KPOK_Odpad"), Aggregated]
        public XPCollection<KPOK_Odpad> Odpady { get { return GetCollection<KPOK_Odpad>(nameof(Odpady)); } }

        [Association("KPOK-KPOK_ZuzytySprzet"), Aggregated]
        public XPCollection<KPOK_ZuzytySprzet> ZuzytySprzet { get { return GetCollection<KPOK_ZuzytySprzet>(nameof(ZuzytySprzet)); } }

        public KPOK(Session session) : base(session) { }
        public KPOK() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
