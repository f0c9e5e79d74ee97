using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// An article bought as waste: its name, waste code and kind. TypCeny tells the unit of its
    /// quantities: "int" (or none) kilograms, "float" megagrams.
    /// </summary>
    public class Artykul : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa, fKodOdpadu, fRodzajOdpadu, fTypCeny;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }
        [Size(50)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }
        [Size(512)]
        public string RodzajOdpadu { get { return fRodzajOdpadu; } set { SetPropertyValue(nameof(RodzajOdpadu), ref fRodzajOdpadu, value); } }
        [Size(10)]
        public string TypCeny { get { return fTypCeny; } set { SetPropertyValue(nameof(TypCeny), ref fTypCeny, value); } }

        public Artykul() : base() { }
        public Artykul(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        public override string ToString() { return Nazwa; }
    }
}
