/*
 * Maps an installation to an XPO row holding a database-generated Id and a name.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A waste processing installation.</summary>
    public class Instalacja : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNazwa;
        /// <summary>
        /// Names longer than 512 characters do not fit the column.
        /// </summary>
        [Size(512)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        public Instalacja() : base() { }
        public Instalacja(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
