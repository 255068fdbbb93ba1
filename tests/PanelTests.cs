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
        Assert.Equal("This is your first Template", Assert.Single(panel.listBox1.Items.Cast<object>()));
        panel.listBox1.SelectedIndex = 0;
        panel.btnInsert.PerformClick();
        Assert.Contains(DateTime.Now.ToShortDateString(), mail.Body.Text);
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
        Helpers.WhenShown(f => f is frmNewTemplate, f =>
        {
            frmNewTemplate editor = (frmNewTemplate)f;
            Assert.Equal("Selected words", editor.richTextBoxEx1.Text);
            editor.textBox1.Text = "Memo";
            Helpers.WhenShown(Helpers.IsMessageBox, box => { refused = box.Text; box.Close(); });
            Helpers.Click(editor, "btnOK");
            Assert.Equal(DialogResult.None, editor.DialogResult);
            editor.textBox1.Text = "Hello";
            editor.richTextBoxEx1.Text = "Hi <username>";
            editor.checkBox1.Checked = true;
            Helpers.Click(editor, "btnOK");
        });
        panel.btnNew.PerformClick();
        Assert.NotNull(refused);
        Assert.Equal(new[] { "This is your first Template", "Hello" }, Helpers.Read(module.filePath, "title"));
        Assert.Contains("Hi " + Environment.UserName, mail.Body.Text);
    }

    [Fact]
    public void EditKeepsNameAndSavesBodyAndDeleteRemovesTemplate()
    {
        Helpers.NewAppData();
        TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
        panel.listBox1.SelectedIndex = 0;
        Helpers.WhenShown(f => f is frmNewTemplate, f =>
        {
            frmNewTemplate editor = (frmNewTemplate)f;
            Assert.True(editor.textBox1.ReadOnly);
            Assert.Contains("first template", editor.richTextBoxEx1.Text);
            editor.richTextBoxEx1.Text = "Changed body";
            Helpers.Click(editor, "btnOK");
        });
        panel.btnEdit.PerformClick();
        Assert.Equal(new[] { "This is your first Template" }, Helpers.Read(module.filePath, "title"));
        Assert.Contains("Changed body", Helpers.Read(module.filePath, "template")[0]);

        panel.listBox1.SelectedIndex = 0;
        panel.btnDelete.PerformClick();
        Assert.Empty(Helpers.Read(module.filePath, "title"));
        Assert.Empty(panel.listBox1.Items);
    }
}
