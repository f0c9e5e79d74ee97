/*
 * Maps a PZ waste receipt to the dokumenty_pz_odpady table, with a number, an issue date and its
 * lines. The lines are aggregated, so deleting the receipt deletes them as well.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>A PZ waste receipt document with its lines.</summary>
    [Persistent("dokumenty_pz_odpady")]
    public class xPZOdpady : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNumer;
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
        DateTime fDataWystawienia;
        /// <summary>
        /// Holds DateTime.MinValue until it is set, because the constructors assign nothing.
        /// </summary>
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); } }
        /// <summary>
        /// Paired with the receipt reference on xPZOdpadyPozycja through the shared association
        /// name.
        /// </summary>
        [Association("xPZOdpady-xPZOdpadyPozycja"), Aggregated]
        public XPCollection<xPZOdpadyPozycja> Pozycje { get { return GetCollection<xPZOdpadyPozycja>(nameof(Pozycje)); } }

        public xPZOdpady() : base() { }
        public xPZOdpady(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
