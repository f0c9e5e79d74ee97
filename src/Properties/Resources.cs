namespace Allemex.Properties
{
    /// <summary>
    /// The shared Allemex resources the program uses: the application icon.
    /// </summary>
    internal class Resources
    {
        static readonly global::System.Resources.ResourceManager resourceMan = new global::System.Resources.ResourceManager("Allemex.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Icon Allemex16 => (System.Drawing.Icon)resourceMan.GetObject("Allemex16");
    }
}
