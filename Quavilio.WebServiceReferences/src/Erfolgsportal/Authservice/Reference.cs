namespace Quavilio.WebServiceReferences.Erfolgsportal.Authservice {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SyncronisationBinding", Namespace="urn:authws")]
    public partial class SyncronisationBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback startSyncQuavilioOperationCompleted;
        
        public SyncronisationBinding() {
            this.Url = global::Quavilio.WebServiceReferences.Properties.Settings.Default.Quavilio_WebServiceReferences_Erfolgsportal_Authservice_authwsService;
        }
        
        public event startSyncQuavilioCompletedEventHandler startSyncQuavilioCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:authws#startSyncQuavilio", RequestNamespace="urn:authws", ResponseNamespace="urn:authws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string startSyncQuavilio(string user, string password, string mandantId, out string ticket) {
            object[] results = this.Invoke("startSyncQuavilio", new object[] {
                user,
                password,
                mandantId});
            ticket = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void startSyncQuavilioAsync(string user, string password, string mandantId) {
            this.startSyncQuavilioAsync(user, password, mandantId, null);
        }
        
        public void startSyncQuavilioAsync(string user, string password, string mandantId, object userState) {
            if ((this.startSyncQuavilioOperationCompleted == null)) {
                this.startSyncQuavilioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartSyncQuavilioOperationCompleted);
            }
            this.InvokeAsync("startSyncQuavilio", new object[] {
                user,
                password,
                mandantId}, this.startSyncQuavilioOperationCompleted, userState);
        }
        
        private void OnstartSyncQuavilioOperationCompleted(object arg) {
            if ((this.startSyncQuavilioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startSyncQuavilioCompleted(this, new startSyncQuavilioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void startSyncQuavilioCompletedEventHandler(object sender, startSyncQuavilioCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class startSyncQuavilioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal startSyncQuavilioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
        
        public string ticket {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
}
