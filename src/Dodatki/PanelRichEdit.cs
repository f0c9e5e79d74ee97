using DevExpress.XtraRichEdit;

namespace Allemex.Dodatki
{
    /// <summary>Helpers for the rich-text panels that show data cards.</summary>
    public static class PanelRichEdit
    {
        public static void Wyczysc(RichEditControl panel)
        {
            panel?.Clear();
        }
    }
}
