using Newtonsoft.Json;

namespace Allemex.Dodatki.ViewModel
{
    /// <summary>The BDO registry's answer to a token request.</summary>
    public class TokenBDO_ViewModel
    {
        public string Token { get; set; }

        public static TokenBDO_ViewModel FromJson(string json) => JsonConvert.DeserializeObject<TokenBDO_ViewModel>(json);
    }
}
