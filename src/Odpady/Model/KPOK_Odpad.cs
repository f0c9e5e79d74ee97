/*
 * Holds one waste line of a KPOK card as an XPO persistent object. It has its own table, a key
 * generated on insert and a reference back to the owning KPOK document. KPOK_Usluga.Pobierz finds
 * these lines by UUID in the card's Odpady collection and creates missing ones through the session
 * constructor. It writes only the UUID, name, mass in Mg and mass in kg, and marks lines it
 * creates with Nowa. The unit, price, cost, value and warehouse fields are left to other code.
 */
using DevExpress.Xpo;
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
    /// With optimistic locking on, XPO keeps a lock field and rejects a commit that would overwrite
    /// a row another session changed after this object was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class KPOK_Odpad : XPLiteObject, IdsObiekt
    {
        #region Wlasciwosci
        #region pola
        int fId;
        string fUUID;
        KPOK fDokument;
        decimal fMasa;
        decimal fMasaKg;
        string fNazwaTowaru;
        decimal fCenaNetto;
        string fJednostka;
        decimal fKosztMagazynowy;
        decimal fWartoscNetto;
        Magazyn.Magazyn fMagazyn;
        #endregion

        #region ids
        /// <summary>
        /// Key(true) makes the database generate the value when the row is inserted, so code should
        /// not assign it.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// Pobierz matches downloaded lines to stored ones by this value, so two lines of one card
        /// sharing a UUID would be treated as one.
        /// </summary>
        [DisplayName("UUID")]
        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// Pairs with the KPOK collection of the same association name; adding a line to that
        /// collection sets this reference.
        /// </summary>
        [DisplayName("Dokument"), Association("KPOK-KPOK_Odpad")]
        public KPOK Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<KPOK>("Dokument", ref fDokument, value); }
        }

        [DisplayName("Masa [Mg]")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>("Masa", ref fMasa, value); }
        }

        /// <summary>
        /// The setter does not keep this in step with Masa; Pobierz writes it as Masa * 1000, so
        /// 0.25 Mg becomes 250 kg, and any other writer must do the same.
        /// </summary>
        [DisplayName("MasaKg")]
        public decimal MasaKg
        {
            get { return fMasaKg; }
            set { SetPropertyValue<decimal>("MasaKg", ref fMasaKg, value); }
        }

        [DisplayName("NazwaTowaru")]
        [Size(255)]
        public string NazwaTowaru
        {
            get { return fNazwaTowaru; }
            set { SetPropertyValue<string>("NazwaTowaru", ref fNazwaTowaru, value); }
        }

        /// <summary>
        /// Pobierz never writes CenaNetto, KosztMagazynowy, WartoscNetto or Magazyn, so values set
        /// locally survive later downloads of the same card.
        /// </summary>
        [DisplayName("CenaNetto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        /// <summary>
        /// With no Size attribute, this column gets XPO's default string length.
        /// </summary>
        [DisplayName("Jednostka")]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        [DisplayName("KosztMagazynowy")]
        public decimal KosztMagazynowy
        {
            get { return fKosztMagazynowy; }
            set { SetPropertyValue<decimal>("KosztMagazynowy", ref fKosztMagazynowy, value); }
        }

        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue<decimal>("WartoscNetto", ref fWartoscNetto, value); }
        }

        [DisplayName("Magazyn")]
        public Magazyn.Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue<Magazyn.Magazyn>("Magazyn", ref fMagazyn, value); }
        }

        /// <summary>
        /// Not stored: Pobierz sets it on lines it creates during a download, and an object loaded
        /// again from the database starts with false.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; }
        #endregion
        #endregion

        #region Metody
        #region xpo
        public KPOK_Odpad(Session session) : base(session) { }
        public KPOK_Odpad() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        #endregion

        #endregion
    }
}
