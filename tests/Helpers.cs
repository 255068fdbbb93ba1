using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using OutlookTemplates;

static class Helpers
{
    // A fresh APPDATA folder for the add-in, as the run settings give it one.
    internal static string NewAppData()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Environment.SetEnvironmentVariable("APPDATA", Directory.CreateDirectory(folder).FullName);
        return folder;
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
