using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien
    {
        /// <summary>Address of the BDO registry API server (read through BDO_API.Api_Url).</summary>
        [NonPersistent]
        public static string BDO_Api_Url
        {
            get => _GetString(nameof(BDO_Api_Url));
            set => _Set(nameof(BDO_Api_Url), value);
        }
    }
}
