namespace OutlookTemplates.SMETemplates {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SmeTemplatesSoap", Namespace="http://templates-service.example/")]
    public class SmeTemplates : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CrUOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrLOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrSOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrUPOperationCompleted;
        
        private System.Threading.SendOrPostCallback CrInOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public event CrUCompletedEventHandler CrUCompleted;
        
        /// <remarks/>
        public event CrLCompletedEventHandler CrLCompleted;
        
        /// <remarks/>
        public event CrDCompletedEventHandler CrDCompleted;

        /// <remarks/>
        public event CrSCompletedEventHandler CrSCompleted;
        
        /// <remarks/>
        public event CrUPCompletedEventHandler CrUPCompleted;
        
        /// <remarks/>
        public event CrInCompletedEventHandler CrInCompleted;

        public SmeTemplates() {

            this.Url = "http://templates-service.example/service/SmeTemplates.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://templates-service.example/" +
            "CrU", RequestNamespace="http://templates-service.example/", ResponseNamespace="http://templates-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CrU(string _UN1, string _UN2, string _UN3, string _UN4, string _UN5, string _UN6) {
            object[] results = this.Invoke("CrU", new object[] {
                        _UN1,
                        _UN2,
                        _UN3,
                        _UN4,
                        _UN5,
                        _UN6});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CrUAsync(string _UN1, string _UN2, string _UN3, string _UN4, string _UN5, string _UN6) {
            this.CrUAsync(_UN1, _UN2, _UN3, _UN4, _UN5, _UN6, null);
        }
        
        /// <remarks/>
        public void CrUAsync(string _UN1, string _UN2, string _UN3, string _UN4, string _UN5, string _UN6, object userState) {
            if ((this.CrUOperationCompleted == null)) {
                this.CrUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrUOperationCompleted);
            }
            this.InvokeAsync("CrU", new object[] {
                        _UN1,
                        _UN2,
                        _UN3,
                        _UN4,
                        _UN5,
                        _UN6}, this.CrUOperationCompleted, userState);
        }
        
        private void OnCrUOperationCompleted(object arg) {
            if ((this.CrUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrUCompleted(this, new CrUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://templates-service.example/" +
            "CrL", RequestNamespace="http://templates-service.example/", ResponseNamespace="http://templates-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CrL(string _UN1, string _UN2) {
            object[] results = this.Invoke("CrL", new object[] {
                        _UN1,
                        _UN2});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CrLAsync(string _UN1, string _UN2) {
            this.CrLAsync(_UN1, _UN2, null);
        }
        
        /// <remarks/>
        public void CrLAsync(string _UN1, string _UN2, object userState) {
            if ((this.CrLOperationCompleted == null)) {
                this.CrLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrLOperationCompleted);
            }
            this.InvokeAsync("CrL", new object[] {
                        _UN1,
                        _UN2}, this.CrLOperationCompleted, userState);
        }
        
        private void OnCrLOperationCompleted(object arg) {
            if ((this.CrLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrLCompleted(this, new CrLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://templates-service.example/" +
            "CrD", RequestNamespace="http://templates-service.example/", ResponseNamespace="http://templates-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CrD(string _UN1, string _UN2, string _UN3) {
            object[] results = this.Invoke("CrD", new object[] {
                        _UN1,
                        _UN2,
                        _UN3});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CrDAsync(string _UN1, string _UN2, string _UN3) {
            this.CrDAsync(_UN1, _UN2, _UN3, null);
        }
        
        /// <remarks/>
        public void CrDAsync(string _UN1, string _UN2, string _UN3, object userState) {
            if ((this.CrDOperationCompleted == null)) {
                this.CrDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrDOperationCompleted);
            }
            this.InvokeAsync("CrD", new object[] {
                        _UN1,
                        _UN2,
                        _UN3}, this.CrDOperationCompleted, userState);
        }
        
        private void OnCrDOperationCompleted(object arg) {
            if ((this.CrDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrDCompleted(this, new CrDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://templates-service.example/" +
            "CrS", RequestNamespace="http://templates-service.example/", ResponseNamespace="http://templates-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CrS(string _UN1, string _UN2) {
            object[] results = this.Invoke("CrS", new object[] {
                        _UN1,
                        _UN2});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void CrSAsync(string _UN1, string _UN2) {
            this.CrSAsync(_UN1, _UN2, null);
        }
        
        /// <remarks/>
        public void CrSAsync(string _UN1, string _UN2, object userState) {
            if ((this.CrSOperationCompleted == null)) {
                this.CrSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrSOperationCompleted);
            }
            this.InvokeAsync("CrS", new object[] {
                        _UN1,
                        _UN2}, this.CrSOperationCompleted, userState);
        }
        
        private void OnCrSOperationCompleted(object arg) {
            if ((this.CrSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrSCompleted(this, new CrSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://templates-service.example/" +
            "CrUP", RequestNamespace="http://templates-service.example/", ResponseNamespace="http://templates-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CrUP(string _UN1, string _UN2, string _UN3, string _UN4) {
            object[] results = this.Invoke("CrUP", new object[] {
                        _UN1,
                        _UN2,
                        _UN3,
                        _UN4});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CrUPAsync(string _UN1, string _UN2, string _UN3, string _UN4) {
            this.CrUPAsync(_UN1, _UN2, _UN3, _UN4, null);
        }
        
        /// <remarks/>
        public void CrUPAsync(string _UN1, string _UN2, string _UN3, string _UN4, object userState) {
            if ((this.CrUPOperationCompleted == null)) {
                this.CrUPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrUPOperationCompleted);
            }
            this.InvokeAsync("CrUP", new object[] {
                        _UN1,
                        _UN2,
                        _UN3,
                        _UN4}, this.CrUPOperationCompleted, userState);
        }
        
        private void OnCrUPOperationCompleted(object arg) {
            if ((this.CrUPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrUPCompleted(this, new CrUPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://templates-service.example/" +
            "CrIn", RequestNamespace="http://templates-service.example/", ResponseNamespace="http://templates-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CrIn(string _UN1, string _UN2, string _UN3, string _UN4, string _UN5) {
            object[] results = this.Invoke("CrIn", new object[] {
                        _UN1,
                        _UN2,
                        _UN3,
                        _UN4,
                        _UN5});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CrInAsync(string _UN1, string _UN2, string _UN3, string _UN4, string _UN5) {
            this.CrInAsync(_UN1, _UN2, _UN3, _UN4, _UN5, null);
        }
        
        /// <remarks/>
        public void CrInAsync(string _UN1, string _UN2, string _UN3, string _UN4, string _UN5, object userState) {
            if ((this.CrInOperationCompleted == null)) {
                this.CrInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCrInOperationCompleted);
            }
            this.InvokeAsync("CrIn", new object[] {
                        _UN1,
                        _UN2,
                        _UN3,
                        _UN4,
                        _UN5}, this.CrInOperationCompleted, userState);
        }
        
        private void OnCrInOperationCompleted(object arg) {
            if ((this.CrInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CrInCompleted(this, new CrInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void CrUCompletedEventHandler(object sender, CrUCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CrUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CrUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void CrLCompletedEventHandler(object sender, CrLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CrLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CrLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void CrDCompletedEventHandler(object sender, CrDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CrDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CrDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void CrSCompletedEventHandler(object sender, CrSCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CrSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CrSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void CrUPCompletedEventHandler(object sender, CrUPCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CrUPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CrUPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    public delegate void CrInCompletedEventHandler(object sender, CrInCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4016")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CrInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CrInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
