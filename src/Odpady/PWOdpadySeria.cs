/*
 * Stores a PW numbering series with a generated key, a name and a counter. OptimisticLocking(true)
 * turns on the version check that XPLiteObject lacks by default. A concurrent change to the same
 * series then fails on save instead of being silently overwritten.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A numbering series of PW documents; StanNumeracji is the number the next document gets.</summary>
    [OptimisticLocking(true)]
    public class PWOdpadySeria : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }
        int fStanNumeracji;
        public int StanNumeracji { get { return fStanNumeracji; } set { SetPropertyValue(nameof(StanNumeracji), ref fStanNumeracji, value); } }

        public PWOdpadySeria() : base() { }
        public PWOdpadySeria(Session session) : base(session) { }
        /// <summary>
        /// A new series starts counting at 1; objects loaded from the database keep their stored
        /// counter.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); StanNumeracji = 1; }
    }
}
