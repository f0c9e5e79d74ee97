namespace Allemex.API.Client
{
    /// <summary>The BDO registry API the program talks to (address of its server).</summary>
    public static class BDO_API
    {
        public static string Api_Url { get; set; }
    }
}
