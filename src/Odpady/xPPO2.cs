/*
 * Stores a PPO2 document with a number, an issue date and its source lines. The source lines are
 * aggregated, so they belong to the document and are removed with it. The class keeps the default
 * table mapping.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>A PPO2 processing document with its source lines.</summary>
    public class xPPO2 : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        string fNumer;
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
        DateTime fDataWystawienia;
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); } }
        /// <summary>
        /// Paired by name with the document reference on xPPO2_PozycjaZrodlowa.
        /// </summary>
        [Association("xPPO2-xPPO2_PozycjaZrodlowa"), Aggregated]
        public XPCollection<xPPO2_PozycjaZrodlowa> PozycjeZrodlowe { get { return GetCollection<xPPO2_PozycjaZrodlowa>(nameof(PozycjeZrodlowe)); } }

        public xPPO2() : base() { }
        public xPPO2(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
