/*
 * Stores one waste line of a PPS_2 protocol, with a waste code of up to 50 characters and a mass.
 * Its Protokol reference is the many-side end of the association that the protocol's collection
 * reads.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>A waste line of a PPS_2 protocol.</summary>
    public class PPS_2_Protokol_Odpad : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        Allemex.Dokumenty.ZSEiE.PPS_2_Protokol fProtokol;
        /// <summary>
        /// Setting Protokol puts this line into that protocol's collection. The association name
        /// must be identical on the protocol's side.
        /// </summary>
        [Association("PPS_2_Protokol-PPS_2_Protokol_Odpad")]
        public Allemex.Dokumenty.ZSEiE.PPS_2_Protokol Protokol { get { return fProtokol; } set { SetPropertyValue(nameof(Protokol), ref fProtokol, value); } }
        string fKodOdpadu;
        [Size(50)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }
        decimal fMasa;
        /// <summary>
        /// Stored as entered; nothing here derives it from other values.
        /// </summary>
        public decimal Masa { get { return fMasa; } set { SetPropertyValue(nameof(Masa), ref fMasa, value); } }

        public PPS_2_Protokol_Odpad() : base() { }
        public PPS_2_Protokol_Odpad(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
