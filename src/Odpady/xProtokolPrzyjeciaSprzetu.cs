/*
 * Maps an equipment intake protocol to the ProtokolPrzyjeciaSprzetu table, with a number, an issue
 * date and two aggregated collections. One collection holds waste lines and the other holds
 * equipment lines. Each collection is paired with its own line type through a separate association
 * name, and deleting the protocol deletes both kinds of line.
 */
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady
{
    /// <summary>An equipment intake protocol with its equipment lines and waste lines.</summary>
    [Persistent("ProtokolPrzyjeciaSprzetu")]
    public class xProtokolPrzyjeciaSprzetu : XPLiteObject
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
        /// The waste lines, paired by name with the protocol reference on
        /// xProtokolPrzyjeciaSprzetu_PozycjaOdpadow.
        /// </summary>
        [Association("xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaOdpadow"), Aggregated]
        public XPCollection<xProtokolPrzyjeciaSprzetu_PozycjaOdpadow> PozycjeOdpadow { get { return GetCollection<xProtokolPrzyjeciaSprzetu_PozycjaOdpadow>(nameof(PozycjeOdpadow)); } }
        /// <summary>
        /// The equipment lines, under a second association, so a line of one kind never appears in
        /// the other collection.
        /// </summary>
        [Association("xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaSprzet"), Aggregated]
        public XPCollection<xProtokolPrzyjeciaSprzetu_PozycjaSprzet> PozycjeSprzet { get { return GetCollection<xProtokolPrzyjeciaSprzetu_PozycjaSprzet>(nameof(PozycjeSprzet)); } }

        public xProtokolPrzyjeciaSprzetu() : base() { }
        public xProtokolPrzyjeciaSprzetu(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
