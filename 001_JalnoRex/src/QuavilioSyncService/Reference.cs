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

}
