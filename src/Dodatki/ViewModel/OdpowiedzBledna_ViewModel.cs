/*
 * Reads the BDO registry's error JSON with Json.NET into nested objects. A missing "Result" or
 * "Error" leaves that level null, so reading the message needs null checks on the way down.
 */
using Newtonsoft.Json;

namespace Allemex.Dodatki.ViewModel
{
    /// <summary>The BDO registry's error answer: Result.Error.Message.</summary>
    public class OdpowiedzBledna_ViewModel
    {
        public WynikBledu Result { get; set; }

        public static OdpowiedzBledna_ViewModel FromJson(string json) => JsonConvert.DeserializeObject<OdpowiedzBledna_ViewModel>(json);

        public class WynikBledu
        {
            public OpisBledu Error { get; set; }
        }

        public class OpisBledu
        {
            public string Message { get; set; }
        }
    }
}
