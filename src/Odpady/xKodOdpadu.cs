/*
 * Stores a waste catalogue entry with a generated key, a code of up to 20 characters and a name of
 * up to 512. It shows itself as the code followed by the name.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Waste code from the waste catalogue.
    /// </summary>
    public class xKodOdpadu : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        string fKod;
        [Size(20)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue(nameof(Kod), ref fKod, value); }
        }

        string fNazwa;
        [Size(512)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        /// <summary>
        /// The code and the name are joined by a space, and a null part becomes empty, so a code
        /// "a" with no name gives "a ".
        /// </summary>
        public override string ToString() { return Kod + " " + Nazwa; }

        public xKodOdpadu(Session session) : base(session) { }
        public xKodOdpadu() : base() { }

        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
