/*
 * Maps one excise exemption to an XPO record; every setter goes through SetPropertyValue, so the
 * session tracks changes.
 */
using System;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace CYVETO.Slownik
{
    /// <summary>A contractor's excise exemption: the document and the period it is valid in.</summary>
    public class ZwolnienieOdAkcyzy : XPLiteObject
    {
        int fId;
        xKontrahent fKontrahent;
        string fNumerDokumentu;
        DateTime fDataOd;
        DateTime fDataDo;

        public ZwolnienieOdAkcyzy() { }
        /// <summary>
        /// OknoListy.Dodaj creates records through this session constructor.
        /// </summary>
        public ZwolnienieOdAkcyzy(Session session) : base(session) { }

        /// <summary>
        /// The key is generated by the database when the record is first saved.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        /// <summary>
        /// Limits the stored document number to 100 characters.
        /// </summary>
        [Size(100)]
        public string NumerDokumentu { get => fNumerDokumentu; set => SetPropertyValue(nameof(NumerDokumentu), ref fNumerDokumentu, value); }

        public DateTime DataOd { get => fDataOd; set => SetPropertyValue(nameof(DataOd), ref fDataOd, value); }

        public DateTime DataDo { get => fDataDo; set => SetPropertyValue(nameof(DataDo), ref fDataDo, value); }
    }
}
