/*
 * Holds one used-equipment line of a Zalacznik7 document as an XPO persistent object linked to its
 * document through an association. Each line keeps a UUID, a mass, group and equipment names and a
 * registry-accepted flag. It also stores the equipment both as a KEZSEiE UUID string and as a
 * KEZSEiE object reference. No code in this document keeps those two in step.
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
    /// Optimistic locking makes XPO reject a commit over a row another session changed after
    /// loading.
    /// </summary>
    [OptimisticLocking(true)]
    public class Zalacznik7_ZuzytySprzet : XPLiteObject, IdsObiekt
    {
        #region Wlasciwosci
        #region pola
        int fId;
        string fUUID;
        Zalacznik7 fDokument;
        decimal fMasa;
        string fBDO_KEZSEiE_UUID;
        bool fBDO_Ewidencja_Przyjeto;
        string fNazwaGrupy;
        string fNazwaSprzetu;
        KEZSEiE fKEZSEiE;
        #endregion

        #region ids
        /// <summary>
        /// Generated by the database on insert.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }

        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }

        /// <summary>
        /// Pairs with the Zalacznik7 collection of the same association name; adding a line there
        /// sets this reference.
        /// </summary>
        [DisplayName("Dokument")]
        [Association("Zalacznik7-Zalacznik7_ZuzytySprzet")]
        public Zalacznik7 Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue<Zalacznik7>("Dokument", ref fDokument, value); }
        }

        /// <summary>
        /// No unit is given in the DisplayName, and there is no kilogram field beside it.
        /// </summary>
        [DisplayName("Masa")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue<decimal>("Masa", ref fMasa, value); }
        }

        /// <summary>
        /// Text UUID of the equipment entry, stored separately from the KEZSEiE reference below.
        /// </summary>
        [DisplayName("BDO_KEZSEiE_UUID"), Size(40)]
        public string BDO_KEZSEiE_UUID
        {
            get { return fBDO_KEZSEiE_UUID; }
            set { SetPropertyValue<string>("BDO_KEZSEiE_UUID", ref fBDO_KEZSEiE_UUID, value); }
        }

        /// <summary>
        /// A bool column, so a new line starts as not accepted until code sets it.
        /// </summary>
        [DisplayName("BDO (przyjęto)")]
        public bool BDO_Ewidencja_Przyjeto
        {
            get { return fBDO_Ewidencja_Przyjeto; }
            set { SetPropertyValue<bool>("BDO_Ewidencja_Przyjeto", ref fBDO_Ewidencja_Przyjeto, value); }
        }

        [DisplayName("NazwaGrupy"), Size(20)]
        public string NazwaGrupy
        {
            get { return fNazwaGrupy; }
            set { SetPropertyValue<string>("NazwaGrupy", ref fNazwaGrupy, value); }
        }

        [DisplayName("NazwaSprzetu"), Size(255)]
        public string NazwaSprzetu
        {
            get { return fNazwaSprzetu; }
            set { SetPropertyValue<string>("NazwaSprzetu", ref fNazwaSprzetu, value); }
        }

        /// <summary>
        /// One-way reference stored as a foreign key, with no association back from KEZSEiE.
        /// </summary>
        [DisplayName("KEZSEiE")]
        public KEZSEiE KEZSEiE
        {
            get { return fKEZSEiE; }
            set { SetPropertyValue<KEZSEiE>("KEZSEiE", ref fKEZSEiE, value); }
        }
        #endregion
        #endregion

        #region Metody
        #region xpo
        public Zalacznik7_ZuzytySprzet(Session session) : base(session) { }
        public Zalacznik7_ZuzytySprzet() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        #endregion

        #endregion
    }
}
