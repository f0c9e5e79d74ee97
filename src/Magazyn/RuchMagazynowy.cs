using System;
using Allemex.Odpady.Model;
using DevExpress.Xpo;

namespace Allemex.Magazyn
{
    /// <summary>
    /// The stock effect of a document line: a quantity of an article (with its waste code) into
    /// (+) or out of (-) a warehouse, in the article's unit (TypCeny "float": Mg, else kg). The
    /// rows of one document carry its kind and UUID; the document rewrites them on each save. A
    /// stock level is the sum of Ilosc per warehouse and article (or waste code).
    /// </summary>
    public class RuchMagazynowy : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }

        Magazyn fMagazyn;
        [Persistent("id_magazynu")]
        public Magazyn Magazyn { get { return fMagazyn; } set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); } }

        Artykul fArtykul;
        [Persistent("id_artykulu")]
        public Artykul Artykul { get { return fArtykul; } set { SetPropertyValue(nameof(Artykul), ref fArtykul, value); } }

        string fKodOdpadu, fTypDokumentu, fUUIDDokumentu;
        [Size(50)]
        public string KodOdpadu { get { return fKodOdpadu; } set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }
        /// <summary>The document kind, e.g. "FPO".</summary>
        [Size(20)]
        public string TypDokumentu { get { return fTypDokumentu; } set { SetPropertyValue(nameof(TypDokumentu), ref fTypDokumentu, value); } }
        [Size(36)]
        public string UUIDDokumentu { get { return fUUIDDokumentu; } set { SetPropertyValue(nameof(UUIDDokumentu), ref fUUIDDokumentu, value); } }

        DateTime fData;
        public DateTime Data { get { return fData; } set { SetPropertyValue(nameof(Data), ref fData, value); } }

        decimal fIlosc;
        public decimal Ilosc { get { return fIlosc; } set { SetPropertyValue(nameof(Ilosc), ref fIlosc, value); } }

        public RuchMagazynowy() : base() { }
        public RuchMagazynowy(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
