// Plain stand-in for the mail client (Outlook's object model): an application that loads the
// add-ins registered to load at start-up and opens mail windows (inspectors) whose body is a
// rich-text box edited through the Word stand-in. Only what the add-in and the example use.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Win32;

namespace Outlook
{
    public enum OlEditorType { olEditorWord = 4 }

    public interface _Application
    {
        Inspector ActiveInspector();
    }

    public class Application : _Application
    {
        readonly List<Inspector> inspectors = new List<Inspector>();

        public List<ADXAddinModule> Addins { get; } = new List<ADXAddinModule>();

        public event Action<Inspector> NewInspector;

        // Creates each add-in registered to load at start-up, connects it, then completes start-up.
        public void Startup()
        {
            using (RegistryKey addins = Registry.CurrentUser.OpenSubKey(ADXAddinModule.AddinsKey))
            {
                foreach (string progId in addins == null ? new string[0] : addins.GetSubKeyNames())
                {
                    using (RegistryKey key = addins.OpenSubKey(progId))
                    {
                        if (Convert.ToInt32(key.GetValue("LoadBehavior", 0)) != 3)
                            continue;
                        Assembly assembly = Assembly.LoadFrom((string)key.GetValue("CodeBase"));
                        Addins.Add((ADXAddinModule)assembly.CreateInstance((string)key.GetValue("Class")));
                    }
                }
            }
            foreach (ADXAddinModule addin in Addins)
                addin.OnConnection(this);
            foreach (ADXAddinModule addin in Addins)
                addin.OnStartupComplete();
        }

        // Opens a new mail window and tells the listeners of it.
        public Inspector CreateMailWindow()
        {
            Inspector inspector = new Inspector();
            inspectors.Add(inspector);
            inspector.Activated += (sender, e) => { inspectors.Remove(inspector); inspectors.Add(inspector); };
            inspector.FormClosed += (sender, e) => inspectors.Remove(inspector);
            NewInspector?.Invoke(inspector);
            inspector.Show();
            return inspector;
        }

        public Inspector ActiveInspector()
        {
            return inspectors.Count > 0 ? inspectors[inspectors.Count - 1] : null;
        }
    }

    // A mail window with a rich-text body.
    public class Inspector : Form
    {
        public Inspector()
        {
            Text = "Untitled - Message";
            Size = new System.Drawing.Size(900, 600);
            Body = new RichTextBox { Dock = DockStyle.Fill };
            Controls.Add(Body);
            WordEditor = new Microsoft.Office.Interop.Word.Document(Body);
        }

        public RichTextBox Body { get; }
        public object WordEditor { get; }
        public OlEditorType EditorType { get { return OlEditorType.olEditorWord; } }

        public bool IsWordMail()
        {
            return true;
        }
    }
}
