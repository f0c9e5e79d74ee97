/*
 * Two XPO classes stored in the dokumenty_uks and pozycje_uks tables, linked both ways by the
 * "xUKS-xUKS_Pozycja" association. Adding a line to Pozycje sets its Dokument, and setting a
 * line's Dokument puts it in that collection.
 */
using System;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Dokumenty.UKS
{
    /// <summary>A UKS document: number, date, contractor and its waste lines.</summary>
    [Persistent("dokumenty_uks")]
    public class xUKS : XPLiteObject
    {
        public xUKS() : base() { }
        public xUKS(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction for newly created objects, not for ones loaded from the
        /// database, so only a new document starts dated today. The field is set directly, without
        /// a change notification.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); fData = DateTime.Today; }

        int fId;
        /// <summary>
        /// Persistent("id") names the key column; the other columns take their property names.
        /// </summary>
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fNumer;
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
        DateTime fData;
        public DateTime Data { get => fData; set => SetPropertyValue(nameof(Data), ref fData, value); }
        xKontrahent fKontrahent;
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        /// <summary>
        /// Aggregated makes the lines part of the document, so deleting the document deletes its
        /// lines too.
        /// </summary>
        [Association("xUKS-xUKS_Pozycja"), Aggregated]
        public XPCollection<xUKS_Pozycja> Pozycje => GetCollection<xUKS_Pozycja>(nameof(Pozycje));
    }

    /// <summary>A waste line of a UKS document: waste code, name and mass.</summary>
    [Persistent("pozycje_uks")]
    public class xUKS_Pozycja : XPLiteObject
    {
        public xUKS_Pozycja() : base() { }
        public xUKS_Pozycja(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        xUKS fDokument;
        [Association("xUKS-xUKS_Pozycja")]
        public xUKS Dokument { get => fDokument; set => SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        string fKodOdpadu;
        public string KodOdpadu { get => fKodOdpadu; set => SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
        string fNazwa;
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        decimal fMasa;
        public decimal Masa { get => fMasa; set => SetPropertyValue(nameof(Masa), ref fMasa, value); }
    }
}
