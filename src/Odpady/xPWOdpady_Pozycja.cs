/*
 * Maps a PW receipt line to the PWOdpady_Pozycja table and links it to its document through the
 * IdDokumentu column. It holds an article reference, the goods name and waste code as text,
 * quantities in kg and in Mg, and a net value. Every value is stored as set, so nothing here keeps
 * the text fields consistent with the article.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A line of a PW waste receipt: the goods, their waste code, quantity in kg and Mg, and net value.</summary>
    [Persistent("PWOdpady_Pozycja")]
    public class xPWOdpady_Pozycja : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        xPWOdpady fDokument;
        /// <summary>
        /// The IdDokumentu column backs the association with the document's collection of lines.
        /// </summary>
        [Persistent("IdDokumentu"), Association("xPWOdpady-xPWOdpady_Pozycja")]
        public xPWOdpady Dokument { get { return fDokument; } set { SetPropertyValue(nameof(Dokument), ref fDokument, value); } }
        Allemex.Odpady.Model.Artykul fArtykul;
        public Allemex.Odpady.Model.Artykul Artykul { get { return fArtykul; } set { SetPropertyValue(nameof(Artykul), ref fArtykul, value); } }
        /// <summary>
        /// A copy kept as text, so a later change to the article's name does not reach it.
        /// </summary>
        string fNazwaTowaru;
        [Size(255)]
        public string NazwaTowaru { get { return fNazwaTowaru; } set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); } }
        string fKodOdpadu;
        [Size(50)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }
        decimal fIloscTowaru;
        /// <summary>
        /// Kg and Mg are separate fields with no conversion here, so a caller setting 2500 kg must
        /// also set 2.5 Mg.
        /// </summary>
        [DisplayName("Ilość towaru [kg]")]
        public decimal IloscTowaru { get { return fIloscTowaru; } set { SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value); } }
        decimal fIloscTowaru_Mg;
        [DisplayName("Ilość towaru [Mg]")]
        public decimal IloscTowaru_Mg { get { return fIloscTowaru_Mg; } set { SetPropertyValue(nameof(IloscTowaru_Mg), ref fIloscTowaru_Mg, value); } }
        decimal fWartoscNetto;
        /// <summary>
        /// Stored as given; nothing computes it from the quantities.
        /// </summary>
        public decimal WartoscNetto { get { return fWartoscNetto; } set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); } }

        public xPWOdpady_Pozycja() : base() { }
        public xPWOdpady_Pozycja(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
