namespace JalnoRex.QuavilioSyncService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Kontakt : System.ICloneable, IQuavilioObjekt {
        
        private System.Guid iDField;
        
        private System.DateTime geaendertAmField;
        
        private string vornameField;
        
        private string nachnameField;
        
        private string anredeField;
        
        private string firmaField;
        
        private System.Nullable<System.DateTime> geburtsdatumField;
        
        private string strasseField;
        
        private string postleitzahlField;
        
        private string stadtField;
        
        private string landField;
        
        private string telefonField;
        
        private string faxField;
        
        private string mobilField;
        
        private string emailField;
        
        private string geschlechtField;
        
        private bool geloeschtField;
        
        public System.Guid ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public System.DateTime GeaendertAm {
            get {
                return this.geaendertAmField;
            }
            set {
                this.geaendertAmField = value;
            }
        }
        
        [FilterElement("Vorname")]
        public string Vorname {
            get {
                return this.vornameField;
            }
            set {
                this.vornameField = value;
            }
        }
        
        [FilterElement("Nachname")]
        public string Nachname {
            get {
                return this.nachnameField;
            }
            set {
                this.nachnameField = value;
            }
        }
        
        [FilterElement("Anrede")]
        public string Anrede {
            get {
                return this.anredeField;
            }
            set {
                this.anredeField = value;
            }
        }
        
        [FilterElement("Firma")]
        public string Firma {
            get {
                return this.firmaField;
            }
            set {
                this.firmaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [FilterElement("Geburtsdatum")]
        public System.Nullable<System.DateTime> Geburtsdatum {
            get {
                return this.geburtsdatumField;
            }
            set {
                this.geburtsdatumField = value;
            }
        }
        
        [FilterElement("Strasse")]
        public string Strasse {
            get {
                return this.strasseField;
            }
            set {
                this.strasseField = value;
            }
        }
        
        [FilterElement("Postleitzahl")]
        public string Postleitzahl {
            get {
                return this.postleitzahlField;
            }
            set {
                this.postleitzahlField = value;
            }
        }
        
        [FilterElement("Stadt")]
        public string Stadt {
            get {
                return this.stadtField;
            }
            set {
                this.stadtField = value;
            }
        }
        
        [FilterElement("Land")]
        public string Land {
            get {
                return this.landField;
            }
            set {
                this.landField = value;
            }
        }
        
        [FilterElement("Telefon")]
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        [FilterElement("Fax")]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        [FilterElement("Mobil")]
        public string Mobil {
            get {
                return this.mobilField;
            }
            set {
                this.mobilField = value;
            }
        }
        
        [FilterElement("Email")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Geschlecht {
            get {
                return this.geschlechtField;
            }
            set {
                this.geschlechtField = value;
            }
        }
        
        public bool Geloescht {
            get {
                return this.geloeschtField;
            }
            set {
                this.geloeschtField = value;
            }
        }

        #region ICloneable Member

        /// <summary>
        /// Clone the contact.
        /// </summary>
        public object Clone()
        {
            Kontakt contact = new Kontakt();
            contact.Anrede = this.Anrede;
            contact.Email = this.Email;
            contact.Fax = this.Fax;
            contact.Firma = this.Firma;
            contact.GeaendertAm = this.GeaendertAm;
            contact.Geburtsdatum = this.Geburtsdatum;
            contact.Geloescht = this.Geloescht;
            contact.Geschlecht = this.Geschlecht;
            contact.ID = this.ID;
            contact.Land = this.Land;
            contact.Mobil = this.Mobil;
            contact.Nachname = this.Nachname;
            contact.Postleitzahl = this.Postleitzahl;
            contact.Stadt = this.Stadt;
            contact.Strasse = this.Strasse;
            contact.Telefon = this.Telefon;
            contact.Vorname = this.Vorname;

            return contact;
        }

        #endregion
    }
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class AuthenticationHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string mandatornameField;
        
        private string usernameField;
        
        private string passwordField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string Mandatorname {
            get {
                return this.mandatornameField;
            }
            set {
                this.mandatornameField = value;
            }
        }

        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Termin : IQuavilioObjekt {
        
        private System.Guid iDField;
        
        private System.DateTime geaendertAmField;
        
        private string betreffField;
        
        private string ortField;
        
        private string beschreibungField;
        
        private bool ganztaegigField;
        
        private System.DateTime beginndatumField;
        
        private System.DateTime beginnzeitField;
        
        private System.Nullable<System.DateTime> endedatumField;
        
        private System.Nullable<System.DateTime> endezeitField;
        
        private bool geloeschtField;
        
        public System.Guid ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public System.DateTime GeaendertAm {
            get {
                return this.geaendertAmField;
            }
            set {
                this.geaendertAmField = value;
            }
        }
        
        [FilterElement("Betreff")]
        public string Betreff {
            get {
                return this.betreffField;
            }
            set {
                this.betreffField = value;
            }
        }
        
        [FilterElement("Ort")]
        public string Ort {
            get {
                return this.ortField;
            }
            set {
                this.ortField = value;
            }
        }
        
        [FilterElement("Beschreibung")]
        public string Beschreibung {
            get {
                return this.beschreibungField;
            }
            set {
                this.beschreibungField = value;
            }
        }
        
        public bool Ganztaegig {
            get {
                return this.ganztaegigField;
            }
            set {
                this.ganztaegigField = value;
            }
        }
        
        public System.DateTime Beginndatum {
            get {
                return this.beginndatumField;
            }
            set {
                this.beginndatumField = value;
            }
        }
        
        public System.DateTime Beginnzeit {
            get {
                return this.beginnzeitField;
            }
            set {
                this.beginnzeitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Endedatum {
            get {
                return this.endedatumField;
            }
            set {
                this.endedatumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Endezeit {
            get {
                return this.endezeitField;
            }
            set {
                this.endezeitField = value;
            }
        }
        
        public bool Geloescht {
            get {
                return this.geloeschtField;
            }
            set {
                this.geloeschtField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class WebserviceVersion : System.Web.Services.Protocols.SoapHeader {
        
        private int majorField;
        
        private int minorField;
        
        private int buildField;
        
        private int revisionField;
        
        public int Major {
            get {
                return this.majorField;
            }
            set {
                this.majorField = value;
            }
        }
        
        public int Minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
            }
        }
        
        public int Build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }
        
        public int Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SyncServiceSoap", Namespace="http://tempuri.org/")]
    public partial class SyncService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private AuthenticationHeader authenticationHeaderValueField;

        private WebserviceVersion webserviceVersionValueField;

        private System.Threading.SendOrPostCallback ValidateUserTicketOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateUserOperationCompleted;

        private System.Threading.SendOrPostCallback ServerTimeOperationCompleted;

        private System.Threading.SendOrPostCallback VersionOperationCompleted;

        private System.Threading.SendOrPostCallback GetKontaktListeOperationCompleted;

        private System.Threading.SendOrPostCallback GetKontaktOperationCompleted;

        private System.Threading.SendOrPostCallback GetTerminListeOperationCompleted;

        private System.Threading.SendOrPostCallback GetTerminOperationCompleted;

        private System.Threading.SendOrPostCallback InsertKontaktOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateKontaktOperationCompleted;

        private System.Threading.SendOrPostCallback InsertTerminOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateTerminOperationCompleted;

        private System.Threading.SendOrPostCallback LogoutOperationCompleted;

        public SyncService() {
        }

        public AuthenticationHeader AuthenticationHeaderValue {
            get {
                return this.authenticationHeaderValueField;
            }
            set {
                this.authenticationHeaderValueField = value;
            }
        }

        public WebserviceVersion WebserviceVersionValue {
            get {
                return this.webserviceVersionValueField;
            }
            set {
                this.webserviceVersionValueField = value;
            }
        }

        public event ValidateUserTicketCompletedEventHandler ValidateUserTicketCompleted;

        public event ValidateUserCompletedEventHandler ValidateUserCompleted;

        public event ServerTimeCompletedEventHandler ServerTimeCompleted;

        public event VersionCompletedEventHandler VersionCompleted;

        public event GetKontaktListeCompletedEventHandler GetKontaktListeCompleted;

        public event GetKontaktCompletedEventHandler GetKontaktCompleted;

        public event GetTerminListeCompletedEventHandler GetTerminListeCompleted;

        public event GetTerminCompletedEventHandler GetTerminCompleted;

        public event InsertKontaktCompletedEventHandler InsertKontaktCompleted;

        public event UpdateKontaktCompletedEventHandler UpdateKontaktCompleted;

        public event InsertTerminCompletedEventHandler InsertTerminCompleted;

        public event UpdateTerminCompletedEventHandler UpdateTerminCompleted;

        public event System.ComponentModel.AsyncCompletedEventHandler LogoutCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("WebserviceVersionValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ValidateUserTicket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateUserTicket(string ticket, out string message) {
            object[] results = this.Invoke("ValidateUserTicket", new object[] {
                ticket
                });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void ValidateUserTicketAsync(string ticket) {
            this.ValidateUserTicketAsync(ticket, null);
        }

        public void ValidateUserTicketAsync(string ticket, object userState) {
            if ((this.ValidateUserTicketOperationCompleted == null)) {
                this.ValidateUserTicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUserTicketOperationCompleted);
            }
            this.InvokeAsync("ValidateUserTicket", new object[] {
                ticket
                }, this.ValidateUserTicketOperationCompleted, userState);
        }

        private void OnValidateUserTicketOperationCompleted(object arg) {
            if ((this.ValidateUserTicketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateUserTicketCompleted(this, new ValidateUserTicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("WebserviceVersionValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ValidateUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateUser() {
            object[] results = this.Invoke("ValidateUser", new object[0]);
            return ((bool)(results[0]));
        }

        public void ValidateUserAsync() {
            this.ValidateUserAsync(null);
        }

        public void ValidateUserAsync(object userState) {
            if ((this.ValidateUserOperationCompleted == null)) {
                this.ValidateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUserOperationCompleted);
            }
            this.InvokeAsync("ValidateUser", new object[0], this.ValidateUserOperationCompleted, userState);
        }

        private void OnValidateUserOperationCompleted(object arg) {
            if ((this.ValidateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateUserCompleted(this, new ValidateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ServerTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime ServerTime() {
            object[] results = this.Invoke("ServerTime", new object[0]);
            return ((System.DateTime)(results[0]));
        }

        public void ServerTimeAsync() {
            this.ServerTimeAsync(null);
        }

        public void ServerTimeAsync(object userState) {
            if ((this.ServerTimeOperationCompleted == null)) {
                this.ServerTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServerTimeOperationCompleted);
            }
            this.InvokeAsync("ServerTime", new object[0], this.ServerTimeOperationCompleted, userState);
        }

        private void OnServerTimeOperationCompleted(object arg) {
            if ((this.ServerTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ServerTimeCompleted(this, new ServerTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Version", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebserviceVersion Version() {
            object[] results = this.Invoke("Version", new object[0]);
            return ((WebserviceVersion)(results[0]));
        }

        public void VersionAsync() {
            this.VersionAsync(null);
        }

        public void VersionAsync(object userState) {
            if ((this.VersionOperationCompleted == null)) {
                this.VersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVersionOperationCompleted);
            }
            this.InvokeAsync("Version", new object[0], this.VersionOperationCompleted, userState);
        }

        private void OnVersionOperationCompleted(object arg) {
            if ((this.VersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VersionCompleted(this, new VersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKontaktListe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetKontaktListe([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> seit, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> bis, int kategorien) {
            object[] results = this.Invoke("GetKontaktListe", new object[] {
                seit,
                bis,
                kategorien
                });
            return ((int)(results[0]));
        }

        public void GetKontaktListeAsync(System.Nullable<System.DateTime> seit, System.Nullable<System.DateTime> bis, int kategorien) {
            this.GetKontaktListeAsync(seit, bis, kategorien, null);
        }

        public void GetKontaktListeAsync(System.Nullable<System.DateTime> seit, System.Nullable<System.DateTime> bis, int kategorien, object userState) {
            if ((this.GetKontaktListeOperationCompleted == null)) {
                this.GetKontaktListeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKontaktListeOperationCompleted);
            }
            this.InvokeAsync("GetKontaktListe", new object[] {
                seit,
                bis,
                kategorien
                }, this.GetKontaktListeOperationCompleted, userState);
        }

        private void OnGetKontaktListeOperationCompleted(object arg) {
            if ((this.GetKontaktListeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKontaktListeCompleted(this, new GetKontaktListeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKontakt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Kontakt[] GetKontakt(int packetSize, int page) {
            object[] results = this.Invoke("GetKontakt", new object[] {
                packetSize,
                page
                });
            return ((Kontakt[])(results[0]));
        }

        public void GetKontaktAsync(int packetSize, int page) {
            this.GetKontaktAsync(packetSize, page, null);
        }

        public void GetKontaktAsync(int packetSize, int page, object userState) {
            if ((this.GetKontaktOperationCompleted == null)) {
                this.GetKontaktOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKontaktOperationCompleted);
            }
            this.InvokeAsync("GetKontakt", new object[] {
                packetSize,
                page
                }, this.GetKontaktOperationCompleted, userState);
        }

        private void OnGetKontaktOperationCompleted(object arg) {
            if ((this.GetKontaktCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKontaktCompleted(this, new GetKontaktCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTerminListe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTerminListe([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> von, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> bis, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> veraendertSeit, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> veraendertBis) {
            object[] results = this.Invoke("GetTerminListe", new object[] {
                von,
                bis,
                veraendertSeit,
                veraendertBis
                });
            return ((int)(results[0]));
        }

        public void GetTerminListeAsync(System.Nullable<System.DateTime> von, System.Nullable<System.DateTime> bis, System.Nullable<System.DateTime> veraendertSeit, System.Nullable<System.DateTime> veraendertBis) {
            this.GetTerminListeAsync(von, bis, veraendertSeit, veraendertBis, null);
        }

        public void GetTerminListeAsync(System.Nullable<System.DateTime> von, System.Nullable<System.DateTime> bis, System.Nullable<System.DateTime> veraendertSeit, System.Nullable<System.DateTime> veraendertBis, object userState) {
            if ((this.GetTerminListeOperationCompleted == null)) {
                this.GetTerminListeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTerminListeOperationCompleted);
            }
            this.InvokeAsync("GetTerminListe", new object[] {
                von,
                bis,
                veraendertSeit,
                veraendertBis
                }, this.GetTerminListeOperationCompleted, userState);
        }

        private void OnGetTerminListeOperationCompleted(object arg) {
            if ((this.GetTerminListeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTerminListeCompleted(this, new GetTerminListeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTermin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Termin[] GetTermin(int packetSize, int page) {
            object[] results = this.Invoke("GetTermin", new object[] {
                packetSize,
                page
                });
            return ((Termin[])(results[0]));
        }

        public void GetTerminAsync(int packetSize, int page) {
            this.GetTerminAsync(packetSize, page, null);
        }

        public void GetTerminAsync(int packetSize, int page, object userState) {
            if ((this.GetTerminOperationCompleted == null)) {
                this.GetTerminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTerminOperationCompleted);
            }
            this.InvokeAsync("GetTermin", new object[] {
                packetSize,
                page
                }, this.GetTerminOperationCompleted, userState);
        }

        private void OnGetTerminOperationCompleted(object arg) {
            if ((this.GetTerminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTerminCompleted(this, new GetTerminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertKontakt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Kontakt InsertKontakt(Kontakt kontakt) {
            object[] results = this.Invoke("InsertKontakt", new object[] {
                kontakt
                });
            return ((Kontakt)(results[0]));
        }

        public void InsertKontaktAsync(Kontakt kontakt) {
            this.InsertKontaktAsync(kontakt, null);
        }

        public void InsertKontaktAsync(Kontakt kontakt, object userState) {
            if ((this.InsertKontaktOperationCompleted == null)) {
                this.InsertKontaktOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertKontaktOperationCompleted);
            }
            this.InvokeAsync("InsertKontakt", new object[] {
                kontakt
                }, this.InsertKontaktOperationCompleted, userState);
        }

        private void OnInsertKontaktOperationCompleted(object arg) {
            if ((this.InsertKontaktCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertKontaktCompleted(this, new InsertKontaktCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateKontakt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Kontakt UpdateKontakt(Kontakt kontakt) {
            object[] results = this.Invoke("UpdateKontakt", new object[] {
                kontakt
                });
            return ((Kontakt)(results[0]));
        }

        public void UpdateKontaktAsync(Kontakt kontakt) {
            this.UpdateKontaktAsync(kontakt, null);
        }

        public void UpdateKontaktAsync(Kontakt kontakt, object userState) {
            if ((this.UpdateKontaktOperationCompleted == null)) {
                this.UpdateKontaktOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateKontaktOperationCompleted);
            }
            this.InvokeAsync("UpdateKontakt", new object[] {
                kontakt
                }, this.UpdateKontaktOperationCompleted, userState);
        }

        private void OnUpdateKontaktOperationCompleted(object arg) {
            if ((this.UpdateKontaktCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateKontaktCompleted(this, new UpdateKontaktCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertTermin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Termin InsertTermin(Termin termin) {
            object[] results = this.Invoke("InsertTermin", new object[] {
                termin
                });
            return ((Termin)(results[0]));
        }

        public void InsertTerminAsync(Termin termin) {
            this.InsertTerminAsync(termin, null);
        }

        public void InsertTerminAsync(Termin termin, object userState) {
            if ((this.InsertTerminOperationCompleted == null)) {
                this.InsertTerminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertTerminOperationCompleted);
            }
            this.InvokeAsync("InsertTermin", new object[] {
                termin
                }, this.InsertTerminOperationCompleted, userState);
        }

        private void OnInsertTerminOperationCompleted(object arg) {
            if ((this.InsertTerminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertTerminCompleted(this, new InsertTerminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTermin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Termin UpdateTermin(Termin termin) {
            object[] results = this.Invoke("UpdateTermin", new object[] {
                termin
                });
            return ((Termin)(results[0]));
        }

        public void UpdateTerminAsync(Termin termin) {
            this.UpdateTerminAsync(termin, null);
        }

        public void UpdateTerminAsync(Termin termin, object userState) {
            if ((this.UpdateTerminOperationCompleted == null)) {
                this.UpdateTerminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTerminOperationCompleted);
            }
            this.InvokeAsync("UpdateTermin", new object[] {
                termin
                }, this.UpdateTerminOperationCompleted, userState);
        }

        private void OnUpdateTerminOperationCompleted(object arg) {
            if ((this.UpdateTerminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTerminCompleted(this, new UpdateTerminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Logout", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout() {
            this.Invoke("Logout", new object[0]);
        }

        public void LogoutAsync() {
            this.LogoutAsync(null);
        }

        public void LogoutAsync(object userState) {
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[0], this.LogoutOperationCompleted, userState);
        }

        private void OnLogoutOperationCompleted(object arg) {
            if ((this.LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void ValidateUserTicketCompletedEventHandler(object sender, ValidateUserTicketCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidateUserTicketCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ValidateUserTicketCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string message {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void ValidateUserCompletedEventHandler(object sender, ValidateUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ValidateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void ServerTimeCompletedEventHandler(object sender, ServerTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServerTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ServerTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void VersionCompletedEventHandler(object sender, VersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal VersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WebserviceVersion Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WebserviceVersion)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void GetKontaktListeCompletedEventHandler(object sender, GetKontaktListeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetKontaktListeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetKontaktListeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void GetKontaktCompletedEventHandler(object sender, GetKontaktCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetKontaktCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetKontaktCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Kontakt[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Kontakt[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void GetTerminListeCompletedEventHandler(object sender, GetTerminListeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTerminListeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetTerminListeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void GetTerminCompletedEventHandler(object sender, GetTerminCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTerminCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal GetTerminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Termin[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Termin[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void InsertKontaktCompletedEventHandler(object sender, InsertKontaktCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertKontaktCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal InsertKontaktCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Kontakt Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Kontakt)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void UpdateKontaktCompletedEventHandler(object sender, UpdateKontaktCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateKontaktCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateKontaktCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Kontakt Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Kontakt)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void InsertTerminCompletedEventHandler(object sender, InsertTerminCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertTerminCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal InsertTerminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Termin Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Termin)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    public delegate void UpdateTerminCompletedEventHandler(object sender, UpdateTerminCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.832")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTerminCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal UpdateTerminCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public Termin Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Termin)(this.results[0]));
            }
        }
    }
}
