/*
 * Stores the header of one KPO card from the BDO registry as an XPO persistent object keyed by a
 * generated integer. The card also carries a UUID, a number, a status and a context, registry and
 * approval dates, a vehicle registration number and the waste mass. It holds references to a
 * branch definition and a waste code. No code in this document creates or reads it, so each field
 * holds only what other code assigns. Unset DateTime fields hold DateTime.MinValue in memory
 * because the type is not nullable.
 */
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using DevExpress.Xpo.DB;

using Allemex.Kontrahenci;
using Allemex.Magazyn;
using Allemex.Dodatki;
using Allemex.Dodatki.Model;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// With optimistic locking on, XPO rejects a commit that would overwrite changes another
    /// session saved after this object was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class KPO_BDO : XPLiteObject, IdsObiekt
    {
        #region Wlasciwosci
        #region pola
        int fId;
        string fUUID;
        DateTime fBDO_DataModyfikacji;
        DateTime fDataZatwierdzenia;
        DateTime fDataWygenerowaniaPotwierdzenia;
        string fNumer;
        Dodatki.BDO.ViewModel.StatusKPO fBDO_Status;
        Dodatki.BDO.ViewModel.Kontekst_ViewModel fKontekst;
        DefinicjaOddzialu fOddzial;
        xKodOdpadu fKod_Odpadu;
        string fNumerRejestracyjny;
        decimal fMasaOdpadow;
        int fFlaga;
        #endregion

        #region ids
        /// <summary>
        /// The database generates the key on insert.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// Size(40) sets the UUID column length.
        /// </summary>
        [DisplayName("UUID"),Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        [DisplayName("BDO (Data modyfikacji)")]
        public DateTime BDO_DataModyfikacji
        {
            get { return fBDO_DataModyfikacji; }
            set { SetPropertyValue<DateTime>("BDO_DataModyfikacji", ref fBDO_DataModyfikacji, value); }
        }

        [DisplayName("Data zatwierdzenia")]
        public DateTime DataZatwierdzenia
        {
            get { return fDataZatwierdzenia; }
            set { SetPropertyValue<DateTime>("DataZatwierdzenia", ref fDataZatwierdzenia, value); }
        }

        [DisplayName("Data wygenerowania potwierdzenia")]
        public DateTime DataWygenerowaniaPotwierdzenia
        {
            get { return fDataWygenerowaniaPotwierdzenia; }
            set { SetPropertyValue<DateTime>("DataWygenerowaniaPotwierdzenia", ref fDataWygenerowaniaPotwierdzenia, value); }
        }

        [DisplayName("Numer"), Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<string>("Numer", ref fNumer, value); }
        }

        /// <summary>
        /// StatusKPO is the same type that Pobierz reads from a card's status field for KPOK.
        /// </summary>
        [DisplayName("BDO_Status")]
        public Dodatki.BDO.ViewModel.StatusKPO BDO_Status
        {
            get { return fBDO_Status; }
            set { SetPropertyValue<Dodatki.BDO.ViewModel.StatusKPO>("BDO_Status", ref fBDO_Status, value); }
        }

        /// <summary>
        /// Kontekst_ViewModel is the same type that Pobierz passes and stores on KPOK cards.
        /// </summary>
        [DisplayName("Kontekst")]
        public Dodatki.BDO.ViewModel.Kontekst_ViewModel Kontekst
        {
            get { return fKontekst; }
            set { SetPropertyValue<Dodatki.BDO.ViewModel.Kontekst_ViewModel>("Kontekst", ref fKontekst, value); }
        }

        /// <summary>
        /// A plain reference with no Association, so XPO stores a foreign key to DefinicjaOddzialu
        /// without a back collection.
        /// </summary>
        [DisplayName("Oddzial")]
        public DefinicjaOddzialu Oddzial
        {
            get { return fOddzial; }
            set { SetPropertyValue<DefinicjaOddzialu>("Oddzial", ref fOddzial, value); }
        }

        /// <summary>
        /// Like Oddzial, a one-way reference stored as a foreign key.
        /// </summary>
        [DisplayName("Kod_Odpadu")]
        public xKodOdpadu Kod_Odpadu
        {
            get { return fKod_Odpadu; }
            set { SetPropertyValue<xKodOdpadu>("Kod_Odpadu", ref fKod_Odpadu, value); }
        }

        [DisplayName("Numer rejestracyjny"), Size(255)]
        public string NumerRejestracyjny
        {
            get { return fNumerRejestracyjny; }
            set { SetPropertyValue<string>("NumerRejestracyjny", ref fNumerRejestracyjny, value); }
        }

        /// <summary>
        /// The DisplayName gives the unit as Mg; unlike the line classes, this class has no
        /// kilogram field.
        /// </summary>
        [DisplayName("Masa odpadów [Mg]")]
        public decimal MasaOdpadow
        {
            get { return fMasaOdpadow; }
            set { SetPropertyValue<decimal>("MasaOdpadow", ref fMasaOdpadow, value); }
        }

        /// <summary>
        /// Plain integer with no rule attached in this class.
        /// </summary>
        [DisplayName("Flaga")]
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue<int>("Flaga", ref fFlaga, value); }
        }
        #endregion
        #endregion

        #region Metody
        #region xpo
        public KPO_BDO(Session session) : base(session) { }
        public KPO_BDO() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        #endregion

        #endregion
    }
}
