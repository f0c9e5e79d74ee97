/*
 * Stores one inventory line: a waste code kept as text of up to 50 characters and a reference to
 * an xKEO card. It belongs to an xInw through the Dokument association.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>An inventory line: a waste code counted and the KEO card it is kept on.</summary>
    public class xInwPozycja : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        xInw fDokument;
        /// <summary>
        /// Setting this adds the line to the document's Pozycje collection.
        /// </summary>
        [Association("xInw-xInwPozycja")]
        public xInw Dokument { get { return fDokument; } set { SetPropertyValue(nameof(Dokument), ref fDokument, value); } }
        string fKod_Odpadu;
        /// <summary>
        /// Plain text, and nothing ties it to the code of the referenced KEO card.
        /// </summary>
        [Size(50)]
        public string Kod_Odpadu { get { return fKod_Odpadu; } set { SetPropertyValue(nameof(Kod_Odpadu), ref fKod_Odpadu, value); } }
        xKEO fKEO;
        public xKEO KEO { get { return fKEO; } set { SetPropertyValue(nameof(KEO), ref fKEO, value); } }

        public xInwPozycja() : base() { }
        public xInwPozycja(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
