/*
 * Two checks on the host side: starting the mail application loads exactly one registered add-in,
 * which writes its templates file, and a later start after unregistering loads none. The Word
 * editor of a mail window reports the body's selection as a range and pastes clipboard RTF at the
 * cursor while keeping its formatting.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using OutlookTemplates;
using Xunit;

public class HostTests
{
    [Fact]
    public void RegisteredAddinIsLoadedAndUnregisteredIsNot()
    {
        Helpers.NewAppData();
        Outlook.Application outlook = Example.Program.Start();
        AddinModule module = Assert.IsType<AddinModule>(Assert.Single(outlook.Addins));
        // The add-in writes its templates file during startup, so the path must already exist.
        Assert.True(File.Exists(module.filePath));

        AddinModule.AddinUnregister(typeof(AddinModule));
        Outlook.Application next = new Outlook.Application();
        next.Startup();
        Assert.Empty(next.Addins);
    }

    [Fact]
    public void WordRangeReportsSelectionAndPastesRtfAtCursor()
    {
        Outlook.Inspector mail = new Outlook.Inspector();
        mail.Body.Text = "Hello World";
        mail.Body.Select(6, 5);
        Range range = ((Document)mail.WordEditor).Application.Selection.Range;
        Assert.Equal(6, range.Start);
        Assert.Equal(11, range.End);
        Assert.Equal("World", range.Text);

        mail.Body.Select(6, 0);
        Clipboard.SetText(@"{\rtf1\ansi dear {\b bold}}", TextDataFormat.Rtf);
        ((Document)mail.WordEditor).Application.Selection.Range.Paste();
        Assert.StartsWith("Hello dear bold", mail.Body.Text);
        Assert.Contains("World", mail.Body.Text);
        // "Hello " is 6 characters and the pasted "dear " is 5, so "bold" starts at offset 11 and
        // runs 4 characters.
        mail.Body.Select(11, 4);
        Assert.True(mail.Body.SelectionFont.Bold);
    }
}
