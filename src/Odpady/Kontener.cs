using System;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A container: its number and type, the contractor it stands with, where and since when.</summary>
    public class Kontener : XPLiteObject
    {
        int fId;
        string fNumer;
        RodzajKontenera fRodzaj;
        xKontrahent fKontrahent;
        string fMiejsce;
        DateTime fDataUstawienia;

        public Kontener() { }
        public Kontener(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Size(50)]
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }

        public RodzajKontenera Rodzaj { get => fRodzaj; set => SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value); }

        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        /// <summary>Where the container stands (address or place).</summary>
        [Size(255)]
        public string Miejsce { get => fMiejsce; set => SetPropertyValue(nameof(Miejsce), ref fMiejsce, value); }

        /// <summary>Since when it stands there.</summary>
        public DateTime DataUstawienia { get => fDataUstawienia; set => SetPropertyValue(nameof(DataUstawienia), ref fDataUstawienia, value); }

        public override string ToString() => Numer;
    }
}
