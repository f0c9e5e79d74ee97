using DevExpress.Xpo;

using System.Drawing;
using System.Runtime.CompilerServices;

namespace Allemex.Odpady
{
    [OptimisticLocking(true)]
    [DeferredDeletion(false)]
    public class EtykietaKalendarzaKontenerow : XPBaseObject
    {
        /// <summary>
        /// Not stored in the database. It is computed on read only.
        /// </summary>
        [NonPersistent]
        public Color KolorRGB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => Color.Empty;
        }

        /// <summary>
        /// XPBaseObject gives no built-in key, unlike XPObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EtykietaKalendarzaKontenerow()
        {
        }
    }
}
