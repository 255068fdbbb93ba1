/*
 * Runs an Outlook add-in that shows a form panel in mail inspectors, keeps a local templates XML
 * file under the user's application data folder, and mirrors template changes to a SOAP service on
 * background threads. The constructor reads proxy settings from Engine and gives a proxy to the
 * shared SmeTemplates client. AddinInitialize reads a policy registry value that turns
 * synchronisation off. AddinStartupComplete then loads stored credentials and either downloads the
 * templates or writes a starter file when none exists. Callers set _TemplateID, _ContentText and
 * _ContentHeadline before calling a Thread* method, and the insert and update workers clear them
 * after their server call.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;

using System.Net;

using AddinExpress.MSO;
using AddinExpress.OL;

using OutlookTemplates.SMETemplates;

using Microsoft.Win32;
using System.Data ;
using System.IO ;

using NetLib;
using FenriRio;

namespace OutlookTemplates
{
    /// <summary>
    /// The ProgId and Guid are the COM identity Outlook loads the add-in by, so changing either
    /// registers it as a different add-in.
    /// </summary>
    [ProgId("OutlookTemplates.AddinModule")]
    [Guid("5A2810EC-7867-4F77-A647-44C5818AED55")]
    public class AddinModule : AddinExpress.MSO.ADXAddinModule
    {
        /// <summary>
        /// Owns fci, the form registration that InitializeComponent configures.
        /// </summary>
        ADXOlFormsManager adxOlFormsManager1;
        ADXOlFormsCollectionItem fci;

        internal String _TempID = "";
        /// <summary>
        /// Filled from the stored license status at startup; a length above 4 for both this and
        /// _Password is the gate every server call checks.
        /// </summary>
        internal String _Username = "";
        internal String _Password = "";
        /// <summary>
        /// Resolves to %APPDATA%\&lt;product name&gt;\Templates.xml; whether this file exists
        /// decides at startup between downloading and writing the starter file.
        /// </summary>
        internal string filePath = System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + System.Windows.Forms.Application.ProductName + "\\Templates.xml";

        /// <summary>
        /// One SOAP client shared by every worker thread; the constructor may attach a proxy to it
        /// before any call is made.
        /// </summary>
        internal OutlookTemplates.SMETemplates.SmeTemplates SMETemp = new OutlookTemplates.SMETemplates.SmeTemplates();
        /// <summary>
        /// Only the value 1 from Engine makes the constructor build a proxy.
        /// </summary>
        internal static int ProxyStatus =0;

        internal static WebProxy myproxy;

        /// <summary>
        /// True when the policy registry value disables synchronisation; the startup path and the
        /// login, delete and insert workers all check it.
        /// </summary>
        internal bool _RegValue = false;
        internal bool _SynchStarted = false;
        /// <summary>
        /// Taken with TryEnter, so a second download started while one runs returns at once instead
        /// of waiting.
        /// </summary>
        private readonly object _SynchLock = new object();

        public AddinModule() 
        {
            
            InitializeComponent();

            Engine _Engine = new Engine();
            ProxyStatus = _Engine.GetProxyStatus();
            if (ProxyStatus == 1)
            {

                myproxy = new WebProxy(_Engine.GetProxyName());
                // The logged-on Windows user's credentials are used to authenticate to the proxy.
                myproxy.Credentials = CredentialCache.DefaultCredentials;
                SMETemp.Proxy = myproxy;

            }
        }

        /// <summary>
        /// The form is located by the class-name string, so renaming that form class needs this
        /// string changed too; the panel appears only in mail inspectors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.adxOlFormsManager1 = new AddinExpress.OL.ADXOlFormsManager(this.components);
            this.fci = new AddinExpress.OL.ADXOlFormsCollectionItem(this.components);

            this.adxOlFormsManager1.Items.Add(this.fci);
            this.adxOlFormsManager1.SetOwner(this);

            this.fci.FormClassName =  "OutlookTemplates.TestForm";
            this.fci.InspectorItemTypes = AddinExpress.OL.ADXOlInspectorItemTypes.olMail;
            this.fci.InspectorLayout = AddinExpress.OL.ADXOlInspectorLayout.Panel;
            this.AddinName = "OutlookTemplates";
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;

            this.AddinInitialize += new AddinExpress.MSO.ADXEvents_EventHandler(this.ADXAddinModule_AddinInitialize);
            this.AddinStartupComplete += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinStartupComplete);
        }

        #region Add-in Express automatic code
        // Required by Add-in Express - do not modify
        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the container lazily if InitializeComponent has not run yet.
        /// </summary>
        public override System.ComponentModel.IContainer GetContainer()
        {
            if (components == null)
                components = new System.ComponentModel.Container();
            return components;
        }

        /// <summary>
        /// Called during COM registration of the assembly and hands the work to Add-in Express.
        /// </summary>
        [ComRegisterFunctionAttribute()]
        public static void AddinRegister(Type t)
        {
            ADXRegister(t);
        }

        [ComUnregisterFunctionAttribute()]
        public static void AddinUnregister(Type t)
        {
            ADXUnregister(t);
        }

        public override void UninstallControls()
        {
            base.UninstallControls();
        }

        #endregion

        /// <summary>
        /// Reads an embedded resource by its namespace-qualified manifest name. A missing resource
        /// gives a null stream, which makes the StreamReader constructor throw; that is caught, so
        /// the caller gets an empty string rather than an exception.
        /// </summary>
        private static string GetResourceTextFile(string filename)
        {
            string result = "";

            try
            {
                Assembly a = Assembly.GetExecutingAssembly();
                TextReader tr = new StreamReader(a.GetManifestResourceStream(filename));
                result = tr.ReadToEnd();
                tr.Close();
            }
            catch
            {
                result = "";
            }

            return result;
        }

        private void ADXAddinModule_AddinInitialize(object sender, EventArgs e)
        {
            try
            {
                // A missing value yields the default "False". A missing key yields null, which
                // Convert.ToBoolean turns into false. Text that is neither true nor false throws
                // and is caught below, so synchronisation stays on unless the value parses as
                // true.
                _RegValue = System.Convert.ToBoolean((string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Policies\\Fenririo.Net\\Outlook Templates", "RemoveSynch", "False"));
            }
            catch
            {
                _RegValue = false;
            }

            IO.CheckLocal();
          
        }

        /// <summary>
        /// Runs after Outlook finishes loading. Credential loading happens only when the policy
        /// allows it, and the check for the local file happens in every case.
        /// </summary>
        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            if (!_RegValue)
            {
                try
                {
                    // Only domain-joined computers or domain users go on; the repeated !_RegValue
                    // test always passes here because the outer branch already checked it.
                    if ((Convert.ToBoolean(NetworkInformation.IsDomainComputer()) || Convert.ToBoolean(NetworkInformation.IsDomainUser())) && !_RegValue)
                    {

                        IO.CheckLocal();
                        // An empty status is replaced by "{}" in both the file and memory before
                        // it is split.
                        if (IO._LicStatus.Length == 0)
                        {

                            IO.WriteToLicFile("{}");
                            IO._LicStatus = "{}";

                        }

                        try
                        {
                            // An upper bound of 1 means exactly two parts, taken as username then
                            // password; any other count leaves the credentials empty and starts no
                            // login thread.
                            string[] _Arr = System.Text.RegularExpressions.Regex.Split(IO._LicStatus.ToString(), "{}");
                            if (_Arr.GetUpperBound(0) == 1)
                            {

                                try
                                {
                                    _Username = _Arr[0].ToString();
                                    _Password = _Arr[1].ToString();
                                    ThreadInit();

                                }
                                catch
                                {

                                }

                            }
                        }
                        catch
                        {

                        }
                    }
                }
                catch
                {

                }

                
            }
            else
            {

                _Password = "";
                _Username = "";
                _TempID = "";
            }
            if (!System.IO.File.Exists(filePath))
            {

                // With credentials of five or more characters each the templates are downloaded;
                // otherwise, for example with a three-character username, the starter file is
                // written instead.
                if (_Username.Length > 4 && _Password.Length > 4)
                {
                    ThreadSynchTemplate();
                }
                else
                {
                    CreateBaseXML();
                }
            }

            LicenseControl.Reg.RegStart("YOUR-LICENSE-PRODUCT-ID",1);
        }

      


        /// <summary>
        /// Overwrites filePath with a DocumentElement root holding one Templates record with a new
        /// GUID id, a title and the embedded intro text. A null encoding makes the writer use
        /// UTF-8. The APPDATA subfolder must already exist, because nothing here creates it and
        /// exceptions are not caught.
        /// </summary>
        internal void CreateBaseXML()
        {

            XmlTextWriter xmlDoc = new XmlTextWriter(filePath, null);
            xmlDoc.WriteStartDocument(true);
            xmlDoc.WriteStartElement("DocumentElement");
            xmlDoc.WriteStartElement("Templates");
            xmlDoc.WriteElementString("id", Guid.NewGuid().ToString());
            xmlDoc.WriteElementString("title", "This is your first Template");
            xmlDoc.WriteElementString("template", GetResourceTextFile("OutlookTemplates.IntroTemplate.txt"));
            xmlDoc.WriteEndElement();
            xmlDoc.WriteEndElement();
            xmlDoc.WriteEndDocument();
            xmlDoc.Close();
        }

        internal void ThreadInit()
        {
            
              System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadStart));
            thread.Start();
      
        }

        /// <summary>
        /// Sends the stored credentials through CrL. Only the reply "200" rewrites the license file
        /// to "{}" and clears the credentials in memory; any other reply leaves them, and every
        /// exception is swallowed.
        /// </summary>
        private void ThreadStart()
        {
            try
            {

                if ((Convert.ToBoolean(NetworkInformation.IsDomainComputer()) || Convert.ToBoolean(NetworkInformation.IsDomainUser())) && !_RegValue)
                {

                    if (_Password.Length > 4 && _Username.Length > 4)
                    {

                        string _Result = SMETemp.CrL(_Username.ToString(), _Password.ToString());
                        if (_Result == "200")
                        {
                            //Success
                            IO.WriteToLicFile("{}");
                            _Password = "";
                            _Username = "";
                            _TempID = "";
                        }

                    }

                }
                else
                {
                    _Password = "";
                    _Username = "";
                    _TempID = "";
                }
            }
            catch
            { }
        }

        internal void ThreadDeleteTemplate()
        {

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadDeleteStart));
            thread.Start();
      
        }

        /// <summary>
        /// A 36-character _TemplateID matches the format Guid.ToString() produces. _TemplateID is
        /// cleared only on a "200" reply. A null field or a service fault shows the full exception
        /// text in a message box raised from this worker thread.
        /// </summary>
        private void ThreadDeleteStart()
        {
            try
            {

                if ((Convert.ToBoolean(NetworkInformation.IsDomainComputer()) || Convert.ToBoolean(NetworkInformation.IsDomainUser())) && !_RegValue)
                {

                    if (_Password.Length > 4 && _Username.Length > 4 && _TemplateID.Length ==36)
                    {
                        //Server thread
                        string _Result = SMETemp.CrD(_Username, _Password, _TemplateID);
                        if (_Result != "200")
                        {
                            MessageBox.Show("Template could not be deleted from backup. Please check your settings", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            _TemplateID = "";
                        }

                    }

                }
            }
            catch(Exception _exF)
            {
                MessageBox.Show(_exF.ToString());
            
            }
        }

        internal void ThreadSynchTemplate()
        {

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadSynchStart));
            thread.Start();
      
        }

        /// <summary>
        /// Downloads every template with CrS and replaces filePath. The table is first written to a
        /// temporary file named by a new GUID, then copied over filePath with overwrite and
        /// deleted. A failure in the file steps is swallowed. A failure in the service call shows
        /// an error and exits the application. The finally block always releases the lock.
        /// </summary>
        private void ThreadSynchStart()
        {
            if (System.Threading.Monitor.TryEnter(_SynchLock))
            {
                _SynchStarted = true;
                // This local shadows the _TempID field, so the field is left unchanged by a
                // download.
                String _TempID = Guid.NewGuid().ToString();
                try
                {
                    if (_Password.Length > 4 && _Username.Length > 4)
                    {
                        DataTable _SyncDT = SMETemp.CrS(_Username, _Password);
                        try
                        {
                            _SyncDT.WriteXml(System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + System.Windows.Forms.Application.ProductName + "\\" + _TempID + ".xml");

                            System.IO.File.Copy(System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + System.Windows.Forms.Application.ProductName + "\\" + _TempID + ".xml", filePath, true);
                            System.IO.File.Delete(System.Environment.GetEnvironmentVariable("APPDATA") + "\\" + System.Windows.Forms.Application.ProductName + "\\" + _TempID + ".xml");
                            MessageBox.Show("Templates have now been updated. Please close the email window and open it again, to see the changes.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            _SynchStarted = false;

                        }
                        catch
                        {
                            _SynchStarted = false;
                        }
                    }

                }
                catch 
                {
                    MessageBox.Show("Application error. The application could not contact the host server and will now terminate. Please check your internet connection.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
                finally
                {
                    _SynchStarted = false;
                    System.Threading.Monitor.Exit(_SynchLock);
                }
            }
        }

        internal void ThreadUpdateTemplate()
        {

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadUpdateStart));
            thread.Start();
      
        }

        /// <summary>
        /// Does not check domain membership or _RegValue before calling the service. The content
        /// goes through IO.WrEncrypt before CrUP, and both shared fields are cleared whether or not
        /// the reply is "200".
        /// </summary>
        private void ThreadUpdateStart()
        {
            try
            {

                if (_Password.Length > 4 && _Username.Length > 4 && _TemplateID.Length == 36)
                {
                    //Server thread
                    string _Result = SMETemp.CrUP(_Username, _Password, _TemplateID, IO.WrEncrypt(_ContentText.ToString()));
                    if (_Result != "200")
                    {
                        MessageBox.Show("Template could not be updated in backup. Please check your settings", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    _TemplateID = string.Empty; 
                    _ContentText = string.Empty;
                }
            }
            catch (Exception _exF)
            {
                MessageBox.Show(_exF.ToString());

            }
        }


        /// <summary>
        /// Null until a caller assigns it, so a worker reading its Length before assignment throws,
        /// and that exception is shown in a message box.
        /// </summary>
        internal String _TemplateID;

        internal String _ContentText;
        internal String _ContentHeadline;

        internal void ThreadInsertTemplate()
        {

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadInsertStart));
            thread.Start();
      
        }

        /// <summary>
        /// Needs non-empty content and a headline longer than 4 characters as well as the
        /// credential and id checks. The content is sent without going through WrEncrypt, and all
        /// three shared fields are cleared after any reply.
        /// </summary>
        private void ThreadInsertStart()
        {
            try
            {

                if ((Convert.ToBoolean(NetworkInformation.IsDomainComputer()) || Convert.ToBoolean(NetworkInformation.IsDomainUser())) && !_RegValue)
                {

                    if (_Password.Length > 4 && _Username.Length > 4 && _TemplateID.Length == 36 && _ContentText.Length >0 && _ContentHeadline.Length >4)
                    {
                        //Server thread
                        string _Result = SMETemp.CrIn(_Username, _Password, _TemplateID, _ContentHeadline, _ContentText);
                        if (_Result != "200")
                        {
                            MessageBox.Show("Template could not be saved to backup. Please check your settings", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        _TemplateID = string.Empty;
                        _ContentText = string.Empty;
                        _ContentHeadline = string.Empty;
                    }

                }
            }
            catch (Exception _exF)
            {
                MessageBox.Show(_exF.ToString());

            }
        }

        /// <summary>
        /// Null when the host application is not an Outlook _Application.
        /// </summary>
        public Outlook._Application OutlookApp
        {
            get { return HostApplication as Outlook._Application; }
        }

        internal String HideShow()
        {
            return "OK";

        }

        /// <summary>
        /// Pastes RTF at the Word editor's selection by way of the clipboard. The earlier clipboard
        /// RTF is put back, or its plain text, or the clipboard is cleared, so clipboard formats
        /// other than these two are not kept. Any failure, including having no active inspector, is
        /// swallowed.
        /// </summary>
        internal void InsertRtfText(string _Text)
        {
            try
            {
                Outlook.Inspector _Inspector = OutlookApp.ActiveInspector();

                if (_Inspector.IsWordMail() && _Inspector.EditorType == Outlook.OlEditorType.olEditorWord)
                {
                    Microsoft.Office.Interop.Word.Document _Document = (Microsoft.Office.Interop.Word.Document)_Inspector.WordEditor;
                    Microsoft.Office.Interop.Word.Range _Range = _Document.Application.Selection.Range;

                    object _ClipRtf = System.Windows.Forms.Clipboard.GetData(DataFormats.Rtf);
                    string _ClipText = System.Windows.Forms.Clipboard.GetText();
                    System.Windows.Forms.Clipboard.SetText(_Text, TextDataFormat.Rtf);
                    _Range.Paste();
                    if (_ClipRtf != null)
                        System.Windows.Forms.Clipboard.SetData(DataFormats.Rtf, _ClipRtf);
                    else if (_ClipText.Length > 0)
                        System.Windows.Forms.Clipboard.SetText(_ClipText);
                    else
                        System.Windows.Forms.Clipboard.Clear();
                }
            }
            catch
            {
            
            }
        }


        /// <summary>
        /// Returns the selected text of the Word-based mail editor, or an empty string when the
        /// selection is collapsed (Start equals End) or the editor is not Word. There is no try
        /// block here, so a null inspector throws to the caller.
        /// </summary>
        internal String GetText()
        {
            
            Outlook.Inspector _Inspector = OutlookApp.ActiveInspector();

            if (_Inspector.IsWordMail() && _Inspector.EditorType == Outlook.OlEditorType.olEditorWord)
            {
                Microsoft.Office.Interop.Word.Document _Document = (Microsoft.Office.Interop.Word.Document)_Inspector.WordEditor;
                Microsoft.Office.Interop.Word.Range _Range = _Document.Application.Selection.Range;

                if (_Range.Start != _Range.End)
                {
                    return _Range.Text;
                }
                else
                {
                    return String.Empty;
                }
                }
            else
            {
                return String.Empty;
            }
        }


    }
}
