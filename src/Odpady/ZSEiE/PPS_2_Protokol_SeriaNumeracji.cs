/*
 * Stores a named numbering series for PPS_2 protocols and shows it by its name. PobierzDomyslna
 * loads the series of the given session and takes the first one. It gives no sort order, so which
 * series counts as first depends on the order the data store returns.
 */
using DevExpress.Xpo;
using System.Linq;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>A numbering series of PPS_2 protocols.</summary>
    public class PPS_2_Protokol_SeriaNumeracji : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        /// <summary>
        /// Shows the series by its name, or null when it has none.
        /// </summary>
        public override string ToString() { return Nazwa; }

        /// <summary>The first series, or null when there is none.</summary>
        public static PPS_2_Protokol_SeriaNumeracji PobierzDomyslna(Session Sesja) { return new XPCollection<PPS_2_Protokol_SeriaNumeracji>(Sesja).FirstOrDefault(); }

        public PPS_2_Protokol_SeriaNumeracji() : base() { }
        public PPS_2_Protokol_SeriaNumeracji(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
