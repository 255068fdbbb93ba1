/*
 * Runs the panel against the backup service and reads the service's copy back through the add-in's
 * own client. Each test stores an account before startup, beside an empty templates file, so only
 * the test's own templates appear locally. Backup writes happen on a background thread, so the
 * tests poll with WaitFor instead of checking at once. The remaining tests cover a wrong password,
 * a first start and manual synchronisation, an unreachable service, and a machine policy that
 * turns synchronisation off.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using OutlookTemplates;
using Xunit;

public class ServiceTests
{
    /// <summary>
    /// Returns the first backup row with this title, or null when the service holds none.
    /// </summary>
    static DataRow Backed(string title)
    {
        return Helpers.Backup().Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["title"] == title);
    }

    /// <summary>
    /// Fills in the editor's name and body and presses OK from inside the modal dialog that the New
    /// button opens.
    /// </summary>
    static void NewTemplate(TestForm panel, string title)
    {
        Helpers.WhenShown(f => f is frmNewTemplate, f =>
        {
            ((frmNewTemplate)f).textBox1.Text = title;
            ((frmNewTemplate)f).richTextBoxEx1.Text = "Body of " + title;
            Helpers.Click(f, "btnOK");
        });
        panel.btnNew.PerformClick();
    }

    [Fact]
    public void NewEditAndDeleteReachTheBackupAndStartKeepsTheAccount()
    {
        Helpers.NewAppData();
        // The account is a user name and a password joined by "{}"; the test later expects the
        // part before it as the module's user name.
        Helpers.StoreAccount("alice{}secret");
        TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
        // A Guid in the title keeps this template apart from rows that earlier runs left in the
        // shared backup.
        string title = "New " + Guid.NewGuid();
        NewTemplate(panel, title);
        Helpers.WaitFor(() => Backed(title) != null);
        Assert.Contains("Body of", (string)Backed(title)["template"]);

        // The stored templates file starts empty, so the new template is the only entry and sits
        // at index 0.
        panel.listBox1.SelectedIndex = 0;
        Helpers.WhenShown(f => f is frmNewTemplate, f =>
        {
            ((frmNewTemplate)f).richTextBoxEx1.Text = "Edited body";
            Helpers.Click(f, "btnOK");
        });
        panel.btnEdit.PerformClick();
        Helpers.WaitFor(() => ((string)Backed(title)["template"]).Contains("Edited body"));

        panel.listBox1.SelectedIndex = 0;
        panel.btnDelete.PerformClick();
        Helpers.WaitFor(() => Backed(title) == null);

        Assert.Equal("alice", module._Username);
        // Starting and using the add-in must leave the stored account file as it was written.
        Assert.Equal("alice{}secret", File.ReadAllText(Path.Combine(Path.GetDirectoryName(module.filePath), "Account.lic")));
    }

    [Fact]
    public void DeleteWithWrongPasswordKeepsBackupAndSaysSo()
    {
        Helpers.NewAppData();
        Helpers.StoreAccount("alice{}wrong");
        TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
        string title = "Kept " + Guid.NewGuid();
        NewTemplate(panel, title);
        // Saving to the backup with the wrong password raises a message box, which must be closed
        // before the test goes on.
        Helpers.CloseMessageBox();
        // The test puts the template into the backup itself, with the right password and the local
        // id, so the delete below has a backed row to fail on.
        Assert.Equal("200", Helpers.Client().CrIn("alice", "secret", Helpers.Read(module.filePath, "id")[0], title, "text"));

        panel.listBox1.SelectedIndex = 0;
        panel.btnDelete.PerformClick();
        Assert.Contains("could not be deleted from backup", Helpers.CloseMessageBox());
        Assert.NotNull(Backed(title));
    }

    [Fact]
    public void FirstStartAndSynchroniseWriteTheAccountsTemplates()
    {
        Helpers.NewAppData();
        Helpers.StoreAccount("alice{}secret");
        string first = Guid.NewGuid().ToString();
        Assert.Equal("200", Helpers.Client().CrIn("alice", "secret", first, "Synced", "text"));
        // Without Templates.xml the start counts as a first start and synchronises from the
        // backup.
        File.Delete(Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), Application.ProductName, "Templates.xml"));
        TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
        Assert.Contains("Templates have now been updated", Helpers.CloseMessageBox());
        Assert.Contains(first, Helpers.Read(module.filePath, "id"));

        string id = Guid.NewGuid().ToString();
        Assert.Equal("200", Helpers.Client().CrIn("alice", "secret", id, "Synced", "text"));
        panel.btnSynch.PerformClick();
        Assert.Contains("Templates have now been updated", Helpers.CloseMessageBox());
        Assert.Contains(id, Helpers.Read(module.filePath, "id"));
        // After synchronising, the local ids match the backup's rows one for one and in the same
        // order.
        Assert.Equal(Helpers.Backup().Rows.Cast<DataRow>().Select(r => (string)r["id"]), Helpers.Read(module.filePath, "id"));
    }

    [Fact]
    public void SynchroniseRunsAgainAfterTheServiceWasOutOfReach()
    {
        Helpers.NewAppData();
        Helpers.StoreAccount("alice{}secret");
        TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
        // A proxy on port 1 of the loopback address makes the service unreachable.
        module.SMETemp.Proxy = new System.Net.WebProxy("http://127.0.0.1:1");
        panel.btnSynch.PerformClick();
        Assert.Contains("could not contact the host server", Helpers.CloseMessageBox());
        // The flag must clear after the failure, or a second synchronisation could not start.
        Helpers.WaitFor(() => !module._SynchStarted);
        module.SMETemp.Proxy = AddinModule.myproxy;
        module.ThreadSynchTemplate();
        Assert.Contains("Templates have now been updated", Helpers.CloseMessageBox());
    }

    [Fact]
    public void RemoveSynchPolicyKeepsEverythingFromTheBackup()
    {
        const string Policy = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Policies\\Fenririo.Net\\Outlook Templates";
        Helpers.NewAppData();
        Helpers.StoreAccount("alice{}secret");
        Registry.SetValue(Policy, "RemoveSynch", "True");
        try
        {
            TestForm panel = Helpers.OpenPanel(out Outlook.Inspector mail, out AddinModule module);
            Assert.False(panel.btnSynch.Visible);
            string title = "Policy " + Guid.NewGuid();
            NewTemplate(panel, title);
            // A missing row has no event to wait on, so the test gives the background save a
            // second and then checks that nothing arrived.
            System.Threading.Thread.Sleep(1000);
            Assert.Null(Backed(title));
        }
        finally
        {
            // Removes the whole policy key, even when an assertion failed, so the policy does not
            // leak into later tests.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Policies\\Fenririo.Net", false);
        }
    }
}
