using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using OutlookTemplates;
using OutlookTemplates.SMETemplates;
using Xunit;

static class Helpers
{
    // A fresh APPDATA folder for the add-in, as the run settings give it one.
    internal static string NewAppData()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Environment.SetEnvironmentVariable("APPDATA", Directory.CreateDirectory(folder).FullName);
        return folder;
    }

    // Stores the backup account where IO.CheckLocal reads it, beside an empty Templates.xml (a
    // first start, without one, synchronises from the backup).
    internal static void StoreAccount(string account)
    {
        string folder = Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), Application.ProductName);
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "Account.lic"), account);
        File.WriteAllText(Path.Combine(folder, "Templates.xml"), "<DocumentElement />");
    }

    // The backup service's copy of the test account's templates, through the add-in's own client.
    internal static DataTable Backup()
    {
        return Client().CrS("alice", "secret");
    }

    internal static SmeTemplates Client()
    {
        return new SmeTemplates { Proxy = AddinModule.myproxy };
    }

    // Waits up to ten seconds for a condition that a background thread makes true.
    internal static void WaitFor(Func<bool> condition)
    {
        for (int i = 0; i < 200 && !condition(); i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(50);
        }
        Assert.True(condition());
    }

    // Waits for a message box (of any thread), closes it and returns its text.
    internal static string CloseMessageBox()
    {
        Form box = null;
        WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(IsMessageBox)) != null);
        string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        box.Invoke((Action)box.Close);
        return text;
    }

    // Starts the add-in in the mail client stand-in and opens a mail window; the forms manager
    // puts the panel into it.
    internal static TestForm OpenPanel(out Outlook.Inspector mail, out AddinModule module)
    {
        Outlook.Application outlook = new Outlook.Application();
        module = new AddinModule();
        module.OnConnection(outlook);
        module.OnStartupComplete();
        mail = outlook.CreateMailWindow();
        return mail.Controls.OfType<TestForm>().Single();
    }

    // Runs act on the first shown form that matches, from the modal loop of whoever shows it.
    internal static void WhenShown(Func<Form, bool> match, Action<Form> act)
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
            if (form != null)
            {
                timer.Dispose();
                act(form);
            }
        };
        timer.Start();
    }

    internal static bool IsMessageBox(Form form)
    {
        return form.GetType().Name == "MessageBoxForm";
    }

    internal static void Click(Control form, string name)
    {
        ((Button)form.Controls.Find(name, true)[0]).PerformClick();
    }

    internal static string[] Read(string file, string column)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(file);
        return doc.SelectNodes("/DocumentElement/Templates/" + column).Cast<XmlNode>().Select(n => n.InnerText).ToArray();
    }
}
