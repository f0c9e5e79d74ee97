/*
 * Stores one taxpayer row linked to its firm record through an XPO association, paired by name
 * with the collection side on xPieczatka.
 */
using DevExpress.Xpo;

namespace Allemex.Ustawienia
{
    /// <summary>A taxpayer of the firm's record (xPieczatka.Podatnicy).</summary>
    public class xPieczatka_Podatnik : XPLiteObject
    {
        /// <summary>
        /// The implicit base call binds the object to XPO's default session.
        /// </summary>
        public xPieczatka_Podatnik() { }
        public xPieczatka_Podatnik(Session session) : base(session) { }

        private int fId;
        [Key(true)]
        public int Id
        {
            get => fId;
            set => SetPropertyValue(nameof(Id), ref fId, value);
        }

        private xPieczatka fFirma;
        [Association("xPieczatka-xPieczatka_Podatnik")]
        public xPieczatka Firma
        {
            get => fFirma;
            set => SetPropertyValue(nameof(Firma), ref fFirma, value);
        }
    }
}
