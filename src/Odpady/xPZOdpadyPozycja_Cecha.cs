/*
 * Stores a named feature of a PZ waste line as two texts of up to 255 characters each: a name and
 * a value. It joins its line through an association whose name must match the collection on
 * xPZOdpadyPozycja.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A named feature (and its value) of a PZ waste line.</summary>
    public class xPZOdpadyPozycja_Cecha : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        xPZOdpadyPozycja fPozycja;
        /// <summary>
        /// Setting Pozycja adds the feature to that line's collection.
        /// </summary>
        [Association("xPZOdpadyPozycja-xPZOdpadyPozycja_Cecha")]
        public xPZOdpadyPozycja Pozycja { get { return fPozycja; } set { SetPropertyValue(nameof(Pozycja), ref fPozycja, value); } }
        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }
        string fWartosc;
        /// <summary>
        /// The value is text whatever it stands for, so numbers are stored as strings.
        /// </summary>
        [Size(255)]
        public string Wartosc { get { return fWartosc; } set { SetPropertyValue(nameof(Wartosc), ref fWartosc, value); } }

        public xPZOdpadyPozycja_Cecha() : base() { }
        public xPZOdpadyPozycja_Cecha(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
