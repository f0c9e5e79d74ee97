// Stand-in for DevExpress XtraRichEdit (RichEditControl), which is not served here: a RichTextBox
// whose Document.Paragraphs.Append() starts a new paragraph (line).
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
        public RichEditControl() { Document = new API.Native.Document(this); }
        public API.Native.Document Document { get; }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        internal Document(RichTextBox pole) { Paragraphs = new ParagraphCollection(pole); }
        public ParagraphCollection Paragraphs { get; }
    }

    public class ParagraphCollection
    {
        readonly RichTextBox pole;
        internal ParagraphCollection(RichTextBox pole) { this.pole = pole; }
        /// <summary>Ends the current paragraph unless the text already ends with a line break.</summary>
        public void Append() { if (pole.TextLength > 0 && !pole.Text.EndsWith("\n")) pole.AppendText("\n"); }
    }
}
