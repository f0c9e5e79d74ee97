/*
 * Stores a container type with a generated key, a name of up to 100 characters and a decimal
 * capacity. ToString returns just the name, so lists and pickers that show the object show that
 * name.
 */
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>A container type of the dictionary: name and capacity (m³).</summary>
    public class RodzajKontenera : XPLiteObject
    {
        int fId;
        string fNazwa;
        decimal fPojemnosc;

        public RodzajKontenera() { }
        public RodzajKontenera(Session session) : base(session) { }

        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        [Size(100)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }

        public decimal Pojemnosc { get => fPojemnosc; set => SetPropertyValue(nameof(Pojemnosc), ref fPojemnosc, value); }

        /// <summary>
        /// Returns null when no name is set.
        /// </summary>
        public override string ToString() => Nazwa;
    }
}
