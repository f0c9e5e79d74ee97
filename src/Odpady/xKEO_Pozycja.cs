/*
 * Stores one entry of a waste record card: a date, a mass in Mg and a description of up to 512
 * characters. It joins its card through the Dokument association, whose name matches the card's
 * collection.
 */
using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// One entry of a KEO card: date, mass in Mg and a description.
    /// </summary>
    public class xKEO_Pozycja : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        xKEO fDokument;
        /// <summary>
        /// Setting Dokument moves the entry into that card's Pozycje collection.
        /// </summary>
        [Association("xKEO-xKEO_Pozycja")]
        public xKEO Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue(nameof(Dokument), ref fDokument, value); }
        }

        /// <summary>
        /// Holds DateTime.MinValue until a date is set, because the constructors assign nothing.
        /// </summary>
        DateTime fData;
        [DisplayName("Data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue(nameof(Data), ref fData, value); }
        }

        decimal fMasa;
        /// <summary>
        /// Masses here are in Mg, so 2500 kg is entered as 2.5.
        /// </summary>
        [DisplayName("Masa [Mg]")]
        public decimal Masa
        {
            get { return fMasa; }
            set { SetPropertyValue(nameof(Masa), ref fMasa, value); }
        }

        string fOpis;
        [Size(512), DisplayName("Opis")]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue(nameof(Opis), ref fOpis, value); }
        }

        public xKEO_Pozycja(Session session) : base(session) { }
        public xKEO_Pozycja() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
