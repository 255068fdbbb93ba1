// Plain stand-in for the Word editor of a mail window (Microsoft.Office.Interop.Word): a document
// over the window's rich-text body, whose selection range reports the selected text and pastes
// the clipboard's RTF at the cursor. Only what the add-in uses.
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public class Document
    {
        public Document(RichTextBox body)
        {
            Application = new Application(body);
        }

        public Application Application { get; }
    }

    public class Application
    {
        public Application(RichTextBox body)
        {
            Selection = new Selection(body);
        }

        public Selection Selection { get; }
    }

    public class Selection
    {
        readonly RichTextBox body;

        public Selection(RichTextBox body)
        {
            this.body = body;
        }

        public Range Range { get { return new Range(body); } }
    }

    public class Range
    {
        readonly RichTextBox body;

        public Range(RichTextBox body)
        {
            this.body = body;
        }

        public int Start { get { return body.SelectionStart; } }
        public int End { get { return body.SelectionStart + body.SelectionLength; } }
        public string Text { get { return body.SelectedText; } }

        public void Paste()
        {
            body.SelectedRtf = (string)Clipboard.GetData(DataFormats.Rtf);
        }
    }
}
