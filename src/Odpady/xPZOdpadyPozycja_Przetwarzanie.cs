/*
 * Stores one processing entry of a PZ waste line: the process named as text and the mass
 * processed. It joins its line through the association named
 * "xPZOdpadyPozycja-xPZOdpadyPozycja_Pozycja".
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A processing entry of a PZ waste line: the process and the mass processed.</summary>
    public class xPZOdpadyPozycja_Przetwarzanie : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        xPZOdpadyPozycja fPozycja;
        /// <summary>
        /// This association name must be exactly the one used by the collection on
        /// xPZOdpadyPozycja, or the two ends will not pair.
        /// </summary>
        [Association("xPZOdpadyPozycja-xPZOdpadyPozycja_Pozycja")]
        public xPZOdpadyPozycja Pozycja { get { return fPozycja; } set { SetPropertyValue(nameof(Pozycja), ref fPozycja, value); } }
        string fProces;
        [Size(255)]
        public string Proces { get { return fProces; } set { SetPropertyValue(nameof(Proces), ref fProces, value); } }
        decimal fMasa;
        /// <summary>
        /// Stored as entered; nothing checks it against the line's quantity.
        /// </summary>
        public decimal Masa { get { return fMasa; } set { SetPropertyValue(nameof(Masa), ref fMasa, value); } }

        public xPZOdpadyPozycja_Przetwarzanie() : base() { }
        public xPZOdpadyPozycja_Przetwarzanie(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
