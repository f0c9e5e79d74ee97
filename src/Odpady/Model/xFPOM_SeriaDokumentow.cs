using DevExpress.Xpo;

namespace Allemex.Odpady.Model
{
    /// <summary>A numbering series of FPO documents; StanNumeracji is the number the next document gets.</summary>
    public class xFPOM_SeriaDokumentow : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }

        int fStanNumeracji;
        public int StanNumeracji { get { return fStanNumeracji; } set { SetPropertyValue(nameof(StanNumeracji), ref fStanNumeracji, value); } }

        public xFPOM_SeriaDokumentow() : base() { }
        public xFPOM_SeriaDokumentow(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            StanNumeracji = 1;
        }

        /// <summary>The next number of the series; the counter moves on (saved with the document).</summary>
        public string GenerujNumer()
        {
            StanNumeracji++;
            Save();
            return (StanNumeracji - 1).ToString();
        }

        public override string ToString() { return Nazwa; }
    }
}
