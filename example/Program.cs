using System;
using System.Windows.Forms;
using OutlookTemplates;

namespace Example
{
    // The host's part: registers the add-in as registration does, starts the mail client
    // stand-in (which loads the add-ins registered to load), opens a new mail window and runs
    // until it is closed.
    public static class Program
    {
        public static Outlook.Application Start()
        {
            AddinModule.AddinRegister(typeof(AddinModule));
            Outlook.Application outlook = new Outlook.Application();
            outlook.Startup();
            return outlook;
        }

        [STAThread]
        static void Main()
        {
            Application.Run(Start().CreateMailWindow());
        }
    }
}
