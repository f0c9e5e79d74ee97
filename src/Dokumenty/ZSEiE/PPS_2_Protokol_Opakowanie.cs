using DevExpress.Xpo;

namespace Allemex.Dokumenty.ZSEiE
{
    /// <summary>A packaging line of a PPS_2 protocol.</summary>
    public class PPS_2_Protokol_Opakowanie : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        PPS_2_Protokol fProtokol;
        /// <summary>
        /// The association name must be the same string on the protocol's collection; setting
        /// Protokol puts the line into that collection.
        /// </summary>
        [Association("PPS_2_Protokol-PPS_2_Protokol_Opakowanie")]
        public PPS_2_Protokol Protokol { get { return fProtokol; } set { SetPropertyValue(nameof(Protokol), ref fProtokol, value); } }
        string fNazwa;
        [Size(255)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); } }
        /// <summary>
        /// Mass is a plain decimal; no unit or range is checked here.
        /// </summary>
        decimal fMasa;
        public decimal Masa { get { return fMasa; } set { SetPropertyValue(nameof(Masa), ref fMasa, value); } }

        public PPS_2_Protokol_Opakowanie() : base() { }
        public PPS_2_Protokol_Opakowanie(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
