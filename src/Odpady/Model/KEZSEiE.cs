/*
 * Maps a KEZSEiE card to an XPO row holding only a database-generated Id and a short code.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// KEZSEiE card (record card of waste electrical and electronic equipment).
    /// </summary>
    public class KEZSEiE : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fKod;
        /// <summary>
        /// Codes longer than 20 characters do not fit the column.
        /// </summary>
        [Size(20)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue(nameof(Kod), ref fKod, value); }
        }
        public KEZSEiE(Session session) : base(session) { }
        public KEZSEiE() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
