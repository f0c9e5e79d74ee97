/*
 * Maps a production protocol to an XPO row: a generated Id, a reference to its numbering series,
 * the number as text and the issue date.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.Model
{
    /// <summary>A production protocol, numbered from its series.</summary>
    public class ProtokolProdukcji : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id { get { return fId; } set { SetPropertyValue(nameof(Id), ref fId, value); } }
        ProtokolProdukcji_SeriaNumeracji fSeria;
        public ProtokolProdukcji_SeriaNumeracji Seria { get { return fSeria; } set { SetPropertyValue(nameof(Seria), ref fSeria, value); } }
        string fNumer;
        /// <summary>
        /// Numer is stored text; nothing in this class derives it from Seria.
        /// </summary>
        [Size(255)]
        public string Numer { get { return fNumer; } set { SetPropertyValue(nameof(Numer), ref fNumer, value); } }
        DateTime fDataWystawienia;
        /// <summary>
        /// An unset date stays DateTime.MinValue, since the field is not nullable.
        /// </summary>
        public DateTime DataWystawienia { get { return fDataWystawienia; } set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); } }

        public ProtokolProdukcji() : base() { }
        public ProtokolProdukcji(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
