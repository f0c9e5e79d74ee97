/*
 * Holds one used-equipment line of a KPOK card as an XPO persistent object linked to its document
 * through an association. KPOK_Usluga.Pobierz finds these lines by UUID in the card's ZuzytySprzet
 * collection, creates missing ones and flags them with Nowa. It overwrites the equipment
 * identifiers, names, unit and mass from each download. CenaNetto, KosztMagazynowy and
 * WartoscNetto are not touched by that download and keep whatever local code stores in them.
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
    /// Optimistic locking makes XPO refuse a commit over a row that another session changed after
    /// this object was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class KPOK_ZuzytySprzet : XPLiteObject, IdsObiekt
    {
        #region Wlasciwosci
        #region pola
        int fId;
        string fUUID;
        KPOK fDokument;
        decimal fMasa;
        decimal fMasaKg;
        string fBDO_KEZSEiE_UUID;
        string fNazwaGrupy;
        string fNazwaSprzetu;
        string fNumerRodzaju;
        string fJednostka;
        string fNazwaRodzaju;
        decimal fCenaNetto;
        decimal fKosztMagazynowy;
        decimal  fWartoscNetto;
        #endregion

        #region ids
        /// <summary>
        /// The key is generated by the database on insert.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        /// <summary>
        /// The UUID identifies the line within its card during downloads; Size(40) sets the column
        /// length.
        /// </summary>
        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// Pairs with the KPOK collection of the same association name, so adding a line there
        /// fills this reference.
        /// </summary>
        [DisplayName("Dokument"), Association("KPOK-KPOK_ZuzytySprzet")]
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
        /// The setter does not derive this from Masa; Pobierz stores Masa * 1000, so 0.5 Mg is kept
        /// as 500 kg.
        /// </summary>
        [DisplayName("MasaKg")]
        public decimal MasaKg
        {
            get { return fMasaKg; }
            set { SetPropertyValue<decimal>("MasaKg", ref fMasaKg, value); }
        }

        /// <summary>
        /// Pobierz fills this from kezseieUuid as plain text; no object reference is resolved from
        /// it here.
        /// </summary>
        [DisplayName("BDO_KEZSEiE_UUID"), Size(40)]
        public string BDO_KEZSEiE_UUID
        {
            get { return fBDO_KEZSEiE_UUID; }
            set { SetPropertyValue<string>("BDO_KEZSEiE_UUID", ref fBDO_KEZSEiE_UUID, value); }
        }

        /// <summary>
        /// Size(20) sets the column length for the group name, kind number and unit below it as
        /// well.
        /// </summary>
        [DisplayName("Nazwa grupy"), Size(20)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }

        [DisplayName("Nazwa sprzętu"), Size(255)]
        public string NazwaSprzetu
        {
            get { return fNazwaSprzetu; }
            set { SetPropertyValue<string>("NazwaSprzetu", ref fNazwaSprzetu, value); }
        }

        [DisplayName("NumerRodzaju"), Size(20)]
        public string NumerRodzaju
        {
            get { return fNumerRodzaju; }
            set { SetPropertyValue<string>("NumerRodzaju", ref fNumerRodzaju, value); }
        }

        [DisplayName("Jednostka"), Size(20)]
        public string Jednostka
        {
            get { return fJednostka; }
            set { SetPropertyValue<string>("Jednostka", ref fJednostka, value); }
        }

        /// <summary>
        /// The kind name gets a wider column of 512 characters than the other text fields.
        /// </summary>
        [DisplayName("NazwaRodzaju"), Size(512)]
        public string NazwaRodzaju
        {
            get { return fNazwaRodzaju; }
            set { SetPropertyValue<string>("NazwaRodzaju", ref fNazwaRodzaju, value); }
        }


        /// <summary>
        /// Pobierz never assigns CenaNetto, KosztMagazynowy or WartoscNetto, so these keep locally
        /// entered values across repeated downloads.
        /// </summary>
        [DisplayName("Cena netto")]
        public decimal CenaNetto
        {
            get { return fCenaNetto; }
            set { SetPropertyValue<decimal>("CenaNetto", ref fCenaNetto, value); }
        }

        [DisplayName("Koszt magazynowy")]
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

        /// <summary>
        /// Not persisted: Pobierz sets it on lines it creates in the current download, and reloaded
        /// objects start with false.
        /// </summary>
        [NonPersistent]
        public bool Nowa { get; set; }
        #endregion
        #endregion

        #region Metody
        #region xpo
        public KPOK_ZuzytySprzet(Session session) : base(session) { }
        public KPOK_ZuzytySprzet() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        #endregion

        #endregion
    }
}
