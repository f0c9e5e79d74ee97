using Allemex.Dodatki;

namespace Allemex.API.Client
{
    /// <summary>The BDO registry API the program talks to (address of its server, a stored setting).</summary>
    public static class BDO_API
    {
        public static string Api_Url
        {
            get => KonfiguracjaUstawien.BDO_Api_Url;
            set => KonfiguracjaUstawien.BDO_Api_Url = value;
        }
    }
}
