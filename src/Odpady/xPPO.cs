/*
 * Maps a PPO processing document to the dokumenty_ppo table, with a number, an issue date and its
 * lines. The lines are aggregated and are deleted together with the document.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>A PPO waste processing document with its lines.</summary>
    [Persistent("dokumenty_ppo")]
    public class xPPO : XPLiteObject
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
        /// Paired by name with the document reference on xPPO_Pozycja.
        /// </summary>
        [Association("xPPO-xPPO_Pozycja"), Aggregated]
        public XPCollection<xPPO_Pozycja> Pozycje { get { return GetCollection<xPPO_Pozycja>(nameof(Pozycje)); } }

        public xPPO() : base() { }
        public xPPO(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
