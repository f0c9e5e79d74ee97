using Newtonsoft.Json;

namespace Allemex.Dodatki.ViewModel
{
    /// <summary>
    /// The result of an operation: whether it failed, what kind of message it carries, the
    /// message text and the raw JSON answer of a service, where there was one. Jakosc is the
    /// reverse of Blad (true = all well); Informacja and ErrorMessage are other names of Opis.
    /// </summary>
    public class Blad_ViewModel
    {
        public Blad_ViewModel() { }

        public Blad_ViewModel(bool blad, TypKomunikatu typ, string opis, string json)
        {
            Blad = blad;
            Typ = typ;
            Opis = opis;
            JSON = json;
        }

        public bool Blad { get; set; }

        [JsonIgnore]
        public bool Jakosc { get => !Blad; set => Blad = !value; }

        public TypKomunikatu Typ { get; set; }

        public string Opis { get; set; }

        [JsonIgnore]
        public string Informacja { get => Opis; set => Opis = value; }

        [JsonIgnore]
        public string ErrorMessage { get => Opis; set => Opis = value; }

        public string JSON { get; set; }
    }
}
