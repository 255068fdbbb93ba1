/*
 * Checks that a template built from every field in the editor's context menu comes out, when
 * inserted, with the current user's directory values and the machine and clock values. Each field
 * is followed by a "|" so that the mail body can be split back into the separate values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OutlookTemplates;
using Xunit;

public class DirectoryTests
{
    [Fact]
    public void InsertFillsEveryFieldOfTheEditorsMenuFromTheUsersEntry()
    {
        AppDomain.CurrentDomain.SetData("System.DirectoryServices.DefaultLdapPort", "389");
        Helpers.NewAppData();
        TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
        // The handler is registered before New is clicked, because ShowDialog blocks until the
        // editor closes.
        Helpers.WhenShown(f => f is frmNewTemplate, f =>
        {
            frmNewTemplate editor = (frmNewTemplate)f;
            editor.textBox1.Text = "Every field";
            foreach (ToolStripMenuItem group in editor.richTextBoxEx1.ContextMenuStrip.Items.OfType<ToolStripMenuItem>())
            {
                foreach (ToolStripItem field in group.DropDownItems)
                {
                    field.PerformClick();
                    editor.richTextBoxEx1.SelectedText = "|";
                }
            }
            Helpers.Click(editor, "btnOK");
        });
        panel.btnNew.PerformClick();
        // Selects the second title, which the test takes to be the template just created.
        panel.listBox1.SelectedIndex = 1;
        panel.btnInsert.PerformClick();

        string[] expected = {
            "Erika Example", "Erika", "EE", "Example", Environment.UserName, "Germany", "276", "DE", "Berlin",
            "Brandenburg", "10115", "4711", "Example Street 1", "Example Ltd", "Sales", "Account Manager",
            Environment.UserName + "@example.test", "E-1001", "+49 30 1000", "+49 30 1001", "+49 30 2000",
            "+49 170 3000", "4000", "erika@example.test", "www.example.test", "Works Mondays to Thursdays",
            "Sales account", "Room 101", Environment.UserName, Environment.MachineName, Environment.UserDomainName,
            DateTime.Now.Year.ToString(), DateTime.Now.Month.ToString(), DateTime.Now.Day.ToString(),
            DateTime.Now.ToShortDateString() };
        // Only the first expected.Length pieces of the body are compared; anything after them is
        // not checked.
        Assert.Equal(expected, mail.Body.Text.Split('|').Take(expected.Length));
    }
}
