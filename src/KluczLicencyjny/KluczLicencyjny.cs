using CYVETO.dsManager;

namespace Allemex.KluczLicencyjny
{
    /// <summary>The licence: asked of the management service when the program starts.</summary>
    public class KluczLicencyjny
    {
        public LicencjaWaznoscEnum WynikLicencjonowania { get; }

        public KluczLicencyjny()
        {
            WynikLicencjonowania = DSMApi.LicencjaEnum;
        }
    }
}
