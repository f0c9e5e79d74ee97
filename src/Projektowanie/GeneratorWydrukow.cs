using System;
using System.IO;

namespace Allemex.Projektowanie
{
    public static class GeneratorWydrukow
    {
        /// <summary>The folder where the printout templates are kept.</summary>
        public static string Folder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wydruki");

        /// <summary>Makes the printout templates' folder available.</summary>
        public static void UdostepnijWydruki()
        {
            Directory.CreateDirectory(Folder);
        }
    }
}
