using System;

namespace Allemex.API.Helpers
{
    /// <summary>
    /// Marks a block that works on the program's sessions (using (new SessionHelper()) { ... });
    /// it holds nothing of its own to release.
    /// </summary>
    public class SessionHelper : IDisposable
    {
        public void Dispose() { }
    }
}
