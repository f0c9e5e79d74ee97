using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The base XPObject supplies the integer Oid key, which is the only column defined here.
    /// </summary>
    [OptimisticLocking(true)]
    [DeferredDeletion(false)]
    public class CustomResource : XPObject
    {
    }
}
