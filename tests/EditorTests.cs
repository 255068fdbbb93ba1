/*
 * Builds the template editor form and applies bold, italic and size changes to overlapping
 * selections of its rich text box, then reads back single characters to check that each change
 * left the other font properties as they were.
 */
using System.Drawing;
using OutlookTemplates;
using Xunit;

public class EditorTests
{
    [Fact]
    public void FormattingChangesOnlyItsOwnPropertyOfEachSelectedCharacter()
    {
        frmNewTemplate editor = new frmNewTemplate();
        RichTextBoxEx box = editor.richTextBoxEx1;
        box.Text = "abc <first-name>";
        box.Select(0, 1);
        box.SetSelectionBold(true);
        box.Select(0, box.TextLength);
        box.SetSelectionItalic(true);
        Assert.Contains("<first-name>", box.Rtf);
        box.SetSelectionSize(14);
        box.Select(0, 1);
        Assert.Equal(FontStyle.Bold | FontStyle.Italic, box.SelectionFont.Style);
        Assert.Equal(14, box.SelectionFont.Size);
        // Character 1 sits outside the bolded first character, so it must carry the italic and the
        // size 14 but no bold.
        box.Select(1, 1);
        Assert.Equal(FontStyle.Italic, box.SelectionFont.Style);
        Assert.Equal(14, box.SelectionFont.Size);
    }
}
