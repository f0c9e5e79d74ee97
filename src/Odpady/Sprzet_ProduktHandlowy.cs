/*
 * Maps a stored record with a UUID, a Nazwa text and a link to one Sprzet, persisted through
 * DevExpress XPO. Each setter goes through SetPropertyValue so XPO sees the change and saves it.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
using System.ComponentModel;
using Allemex.Dodatki.Model;

namespace Allemex.Odpady {
    /// <summary>
    /// On save XPO checks a lock field and rejects the write if another session changed the row
    /// first.
    /// </summary>
    [DevExpress.Xpo.OptimisticLocking(true)]
    public class Sprzet_ProduktHandlowy : XPLiteObject, IdsObiekt
    {
        int fId;
        /// <summary>
        /// Key(true) lets the key be generated on save, so a new object holds 0 until then.
        /// </summary>
        [Key(true)]
        public int Id {
            get { return fId; }
            set { SetPropertyValue<int>("Id", ref fId, value); }
        }
        string fUUID;
        [Size(40)]
        [DevExpress.Xpo.DisplayName("UUID")]
        public string UUID {
            get { return fUUID; }
            set { SetPropertyValue<string>("UUID", ref fUUID, value); }
        }
        Sprzet fSprzet;
        /// <summary>
        /// The association name must match the one on the Sprzet side for XPO to pair both ends.
        /// </summary>
        [DevExpress.Xpo.DisplayName("Sprzet")]
        [Association("Sprzet-Sprzet_ProduktHandlowy")]
        public Sprzet Sprzet {
            get { return fSprzet; }
            set { SetPropertyValue<Sprzet>("Sprzet", ref fSprzet, value); }
        }
        string fNazwa;
        [Size(255)]
        [DevExpress.Xpo.DisplayName("Nazwa")]
        public string Nazwa {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        public Sprzet_ProduktHandlowy(Session session)
          : base(session) {
        }
        public Sprzet_ProduktHandlowy()
          : base() {
        }
        /// <summary>
        /// XPO calls this only for newly created objects, not ones loaded from the database.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

    }

}
