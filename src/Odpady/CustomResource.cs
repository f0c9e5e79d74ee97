using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The base XPObject supplies the integer Oid key; the resource adds the caption shown in the calendar.
    /// </summary>
    [OptimisticLocking(true)]
    [DeferredDeletion(false)]
    public class CustomResource : XPObject
    {
        string fCaption;

        public CustomResource() { }
        public CustomResource(Session session) : base(session) { }

        [Size(100)]
        public string Caption
        {
            get => fCaption;
            set => SetPropertyValue(nameof(Caption), ref fCaption, value);
        }

        public override string ToString() => Caption;
    }
}
