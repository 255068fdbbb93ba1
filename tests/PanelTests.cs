/*
 * Drives the template panel in an open mail window: inserting a template, creating one through the
 * editor dialog, editing it and deleting it. Each test starts from a fresh APPDATA folder. The
 * checks are made both on the mail body and on the templates file the module writes. Handlers for
 * the editor and its message boxes are registered before the button click, because the modal
 * dialog blocks PerformClick until it closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OutlookTemplates;
using Xunit;

public class PanelTests
{
    [Fact]
    public void InsertFillsStandardFieldsAndEmptiesDirectoryFieldsWithoutDirectory()
    {
        Helpers.NewAppData();
        AppDomain.CurrentDomain.SetData("System.DirectoryServices.DefaultLdapPort", "1");
        TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
        // A fresh APPDATA folder holds only the introductory template written at startup.
        Assert.Equal("This is your first Template", Assert.Single(panel.listBox1.Items.Cast<object>()));
        panel.listBox1.SelectedIndex = 0;
        panel.btnInsert.PerformClick();
        Assert.Contains(DateTime.Now.ToShortDateString(), mail.Body.Text);
        // No "<" left means every placeholder was replaced, including those the directory could
        // not fill.
        Assert.DoesNotContain("<", mail.Body.Text);
    }

    [Fact]
    public void NewTemplateNeedsFiveCharacterNameAndIsKeptWithSelectedText()
    {
        Helpers.NewAppData();
        TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
        mail.Body.Text = "Selected words";
        mail.Body.SelectAll();
        string refused = null;
        // The handler runs from the editor's own modal loop, so the assertions inside it see the
        // dialog while it is open.
        Helpers.WhenShown(f => f is frmNewTemplate, f =>
        {
            frmNewTemplate editor = (frmNewTemplate)f;
            Assert.Equal("Selected words", editor.richTextBoxEx1.Text);
            editor.textBox1.Text = "Memo";
            // "Memo" has four characters, so OK must raise a message box; this second handler
            // records its text and closes it.
            Helpers.WhenShown(Helpers.IsMessageBox, box => { refused = box.Text; box.Close(); });
            Helpers.Click(editor, "btnOK");
            // The refused dialog stays open, which lets the test correct the name and press OK
            // again.
            Assert.Equal(DialogResult.None, editor.DialogResult);
            editor.textBox1.Text = "Hello";
            editor.richTextBoxEx1.Text = "Hi <username>";
            // With this box ticked the test expects the new template to be inserted into the mail
            // as well, with <username> filled from Environment.UserName.
            editor.checkBox1.Checked = true;
            Helpers.Click(editor, "btnOK");
        });
        panel.btnNew.PerformClick();
        Assert.NotNull(refused);
        // New templates are appended after the introductory one in the file.
        Assert.Equal(new[] { "This is your first Template", "Hello" }, Helpers.Read(module.filePath, "title"));
        Assert.Contains("Hi " + Environment.UserName, mail.Body.Text);
    }

    [Fact]
    public void EditKeepsNameAndFormattingAndDeleteRemovesTemplate()
    {
        Helpers.NewAppData();
        TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
        Helpers.WhenShown(f => f is frmNewTemplate, f =>
        {
            frmNewTemplate editor = (frmNewTemplate)f;
            editor.textBox1.Text = "Order";
            editor.richTextBoxEx1.Text = "Kind regards";
            editor.richTextBoxEx1.Select(0, 4);
            editor.richTextBoxEx1.SetSelectionBold(true);
            Helpers.Click(editor, "btnOK");
        });
        panel.btnNew.PerformClick();
        // Index 1 is the "Order" template, listed after the introductory entry.
        panel.listBox1.SelectedIndex = 1;
        bool bold = false;
        Helpers.WhenShown(f => f is frmNewTemplate, f =>
        {
            frmNewTemplate editor = (frmNewTemplate)f;
            // The name cannot be changed while editing, so a template's title stays its key.
            Assert.True(editor.textBox1.ReadOnly);
            editor.richTextBoxEx1.Select(0, 4);
            bold = editor.richTextBoxEx1.SelectionFont.Bold;
            editor.richTextBoxEx1.AppendText(" and thanks");
            Helpers.Click(editor, "btnOK");
        });
        panel.btnEdit.PerformClick();
        Assert.True(bold);
        Assert.Equal(new[] { "This is your first Template", "Order" }, Helpers.Read(module.filePath, "title"));
        string saved = Helpers.Read(module.filePath, "template")[1];
        // The saved RTF must keep the bold run on "Kind" and carry the appended text in the same
        // paragraph.
        Assert.Contains(@"\b Kind\b0  regards and thanks\par" + "\n}", saved);

        panel.listBox1.SelectedIndex = 1;
        panel.btnDelete.PerformClick();
        Assert.Equal(new[] { "This is your first Template" }, Helpers.Read(module.filePath, "title"));
        // Deleting must update both the file and the panel's list.
        Assert.Equal(new[] { "This is your first Template" }, panel.listBox1.Items.Cast<object>());
    }
}
