// Plain stand-in for the Add-in Express framework (AddinExpress.MSO, AddinExpress.OL): the add-in
// module base class with its events and registration, and the Outlook forms manager that shows
// the named form as a panel in each mail window. Only what the add-in uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    [Flags]
    public enum ADXOfficeHostApp { ohaOutlook = 1 }

    public class ADXAddinModule : Component
    {
        // Where the host looks for add-ins to load (the user's registry, the host's add-ins key).
        public const string AddinsKey = "Software\\Microsoft\\Office\\Outlook\\Addins\\";

        public string AddinName { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        public object HostApplication { get; private set; }

        public event ADXEvents_EventHandler AddinInitialize;
        public event ADXEvents_EventHandler AddinStartupComplete;

        public virtual IContainer GetContainer()
        {
            return null;
        }

        public virtual void UninstallControls()
        {
        }

        // The host's connection call: hands over the host application.
        public void OnConnection(object application)
        {
            HostApplication = application;
            AddinInitialize?.Invoke(this, EventArgs.Empty);
        }

        // The host's start-up-complete call.
        public void OnStartupComplete()
        {
            AddinStartupComplete?.Invoke(this, EventArgs.Empty);
        }

        protected static void ADXRegister(Type t)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(AddinsKey + ProgId(t)))
            {
                key.SetValue("LoadBehavior", 3);
                key.SetValue("Class", t.FullName);
                key.SetValue("CodeBase", t.Assembly.Location);
            }
        }

        protected static void ADXUnregister(Type t)
        {
            Registry.CurrentUser.DeleteSubKeyTree(AddinsKey + ProgId(t), false);
        }

        static string ProgId(Type t)
        {
            object[] attributes = t.GetCustomAttributes(typeof(System.Runtime.InteropServices.ProgIdAttribute), false);
            return attributes.Length > 0 ? ((System.Runtime.InteropServices.ProgIdAttribute)attributes[0]).Value : t.FullName;
        }
    }
}

namespace AddinExpress.OL
{
    using AddinExpress.MSO;

    [Flags]
    public enum ADXOlInspectorItemTypes { olMail = 1 }

    public enum ADXOlInspectorLayout { Panel }

    public class ADXOlFormsCollectionItem : Component
    {
        public ADXOlFormsCollectionItem(IContainer container)
        {
            container.Add(this);
        }

        public string FormClassName { get; set; }
        public ADXOlInspectorItemTypes InspectorItemTypes { get; set; }
        public ADXOlInspectorLayout InspectorLayout { get; set; }
    }

    public class ADXOlFormsManager : Component
    {
        ADXAddinModule owner;

        public ADXOlFormsManager(IContainer container)
        {
            container.Add(this);
        }

        public List<ADXOlFormsCollectionItem> Items { get; } = new List<ADXOlFormsCollectionItem>();

        public void SetOwner(ADXAddinModule module)
        {
            owner = module;
            module.AddinInitialize += (sender, e) =>
            {
                Outlook.Application application = owner.HostApplication as Outlook.Application;
                if (application != null)
                    application.NewInspector += ShowForms;
            };
        }

        // Creates each item's form from the add-in's assembly and docks it into the mail window.
        void ShowForms(Outlook.Inspector inspector)
        {
            foreach (ADXOlFormsCollectionItem item in Items)
            {
                Type type = owner.GetType().Assembly.GetType(item.FormClassName);
                if (type == null || (item.InspectorItemTypes & ADXOlInspectorItemTypes.olMail) == 0)
                    continue;
                ADXOlForm form = (ADXOlForm)Activator.CreateInstance(type);
                form.AddinModule = owner;
                form.InspectorObj = inspector;
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                // InspectorLayout is ignored in this stub, and every form is docked to the right
                // of the window. Add-in Express instead places the form according to the item's
                // layout.
                form.Dock = DockStyle.Right;
                inspector.Controls.Add(form);
                form.Show();
            }
        }
    }

    public class ADXOlForm : Form
    {
        public ADXAddinModule AddinModule { get; set; }
        public object InspectorObj { get; set; }
    }
}
