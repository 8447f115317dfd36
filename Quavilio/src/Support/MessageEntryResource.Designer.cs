#pragma warning disable 1591

namespace Quavilio.Support {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MessageEntryResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MessageEntryResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quavilio.Support.MessageEntryResource", typeof(MessageEntryResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AssignEntityPropertyError {
            get {
                return ResourceManager.GetString("AssignEntityPropertyError", resourceCulture);
            }
        }
        
        internal static string BankIDOutOfRange {
            get {
                return ResourceManager.GetString("BankIDOutOfRange", resourceCulture);
            }
        }
        
        internal static string CopyProvisionsdefinitionError {
            get {
                return ResourceManager.GetString("CopyProvisionsdefinitionError", resourceCulture);
            }
        }
        
        internal static string DeleteBankverbindungError {
            get {
                return ResourceManager.GetString("DeleteBankverbindungError", resourceCulture);
            }
        }
        
        internal static string DeleteEntityError {
            get {
                return ResourceManager.GetString("DeleteEntityError", resourceCulture);
            }
        }
        
        internal static string DepotBankIDOutOfRange {
            get {
                return ResourceManager.GetString("DepotBankIDOutOfRange", resourceCulture);
            }
        }
        
        internal static string DepotBrokerChangeNotAllowed {
            get {
                return ResourceManager.GetString("DepotBrokerChangeNotAllowed", resourceCulture);
            }
        }
        
        internal static string DepotBrokerDoesntExist {
            get {
                return ResourceManager.GetString("DepotBrokerDoesntExist", resourceCulture);
            }
        }
        
        internal static string DepotCustomerDoesntExist {
            get {
                return ResourceManager.GetString("DepotCustomerDoesntExist", resourceCulture);
            }
        }
        
        internal static string DepotException {
            get {
                return ResourceManager.GetString("DepotException", resourceCulture);
            }
        }
        
        internal static string DepotNoContractTemplateAvailable {
            get {
                return ResourceManager.GetString("DepotNoContractTemplateAvailable", resourceCulture);
            }
        }
        
        internal static string DepotNotExist {
            get {
                return ResourceManager.GetString("DepotNotExist", resourceCulture);
            }
        }
        
        internal static string EntityExists {
            get {
                return ResourceManager.GetString("EntityExists", resourceCulture);
            }
        }
        
        internal static string EntityNotFound {
            get {
                return ResourceManager.GetString("EntityNotFound", resourceCulture);
            }
        }
        
        internal static string EntityValidationError {
            get {
                return ResourceManager.GetString("EntityValidationError", resourceCulture);
            }
        }
        
        internal static string ImportFieldFormattingIncorrect {
            get {
                return ResourceManager.GetString("ImportFieldFormattingIncorrect", resourceCulture);
            }
        }
        
        internal static string ImportResults {
            get {
                return ResourceManager.GetString("ImportResults", resourceCulture);
            }
        }
        
        internal static string InsertEntityError {
            get {
                return ResourceManager.GetString("InsertEntityError", resourceCulture);
            }
        }
        
        internal static string KontoNotExist {
            get {
                return ResourceManager.GetString("KontoNotExist", resourceCulture);
            }
        }
        
        internal static string KundennummerOutOfRange {
            get {
                return ResourceManager.GetString("KundennummerOutOfRange", resourceCulture);
            }
        }
        
        internal static string LastNameIsEmptyError {
            get {
                return ResourceManager.GetString("LastNameIsEmptyError", resourceCulture);
            }
        }
        
        internal static string MappingError {
            get {
                return ResourceManager.GetString("MappingError", resourceCulture);
            }
        }
        
        internal static string PersonennummerIsEmptyError {
            get {
                return ResourceManager.GetString("PersonennummerIsEmptyError", resourceCulture);
            }
        }
        
        internal static string ProduktvorlageAmbiguous {
            get {
                return ResourceManager.GetString("ProduktvorlageAmbiguous", resourceCulture);
            }
        }
        
        internal static string ProduktvorlageNotExist {
            get {
                return ResourceManager.GetString("ProduktvorlageNotExist", resourceCulture);
            }
        }
        
        internal static string ReaderMappingError {
            get {
                return ResourceManager.GetString("ReaderMappingError", resourceCulture);
            }
        }
        
        internal static string RechtsformOutOfRange {
            get {
                return ResourceManager.GetString("RechtsformOutOfRange", resourceCulture);
            }
        }
        
        internal static string SaveBankverbindungError {
            get {
                return ResourceManager.GetString("SaveBankverbindungError", resourceCulture);
            }
        }
        
        internal static string SaveBetreuerException {
            get {
                return ResourceManager.GetString("SaveBetreuerException", resourceCulture);
            }
        }
        
        internal static string SerializationError {
            get {
                return ResourceManager.GetString("SerializationError", resourceCulture);
            }
        }
        
        internal static string SetBetreuerToAdmin {
            get {
                return ResourceManager.GetString("SetBetreuerToAdmin", resourceCulture);
            }
        }
        
        internal static string SetKunde {
            get {
                return ResourceManager.GetString("SetKunde", resourceCulture);
            }
        }
        
        internal static string SetKundenFlag {
            get {
                return ResourceManager.GetString("SetKundenFlag", resourceCulture);
            }
        }
        
        internal static string SetMitarbeiterFlag {
            get {
                return ResourceManager.GetString("SetMitarbeiterFlag", resourceCulture);
            }
        }
        
        internal static string SetVertriebspartner {
            get {
                return ResourceManager.GetString("SetVertriebspartner", resourceCulture);
            }
        }
        
        internal static string SuccessDeletingEntity {
            get {
                return ResourceManager.GetString("SuccessDeletingEntity", resourceCulture);
            }
        }
        
        internal static string SuccessInsertingEntity {
            get {
                return ResourceManager.GetString("SuccessInsertingEntity", resourceCulture);
            }
        }
        
        internal static string SuccessUpdatingEntity {
            get {
                return ResourceManager.GetString("SuccessUpdatingEntity", resourceCulture);
            }
        }
        
        internal static string SuccessVermittlerwechsel {
            get {
                return ResourceManager.GetString("SuccessVermittlerwechsel", resourceCulture);
            }
        }
        
        internal static string TargetContactNotFound {
            get {
                return ResourceManager.GetString("TargetContactNotFound", resourceCulture);
            }
        }
        
        internal static string TypeCastException {
            get {
                return ResourceManager.GetString("TypeCastException", resourceCulture);
            }
        }
        
        internal static string UpdateEntityError {
            get {
                return ResourceManager.GetString("UpdateEntityError", resourceCulture);
            }
        }
        
        internal static string VermittlerwechselError {
            get {
                return ResourceManager.GetString("VermittlerwechselError", resourceCulture);
            }
        }
        
        internal static string VertragsproduktvorlageNotExist {
            get {
                return ResourceManager.GetString("VertragsproduktvorlageNotExist", resourceCulture);
            }
        }
        
        internal static string VertragsschluesselNotValid {
            get {
                return ResourceManager.GetString("VertragsschluesselNotValid", resourceCulture);
            }
        }
        
        internal static string VertragsvorlageNotExist {
            get {
                return ResourceManager.GetString("VertragsvorlageNotExist", resourceCulture);
            }
        }
        
        internal static string WaehrungNotExist {
            get {
                return ResourceManager.GetString("WaehrungNotExist", resourceCulture);
            }
        }
        
        internal static string WertpapierNotExistError {
            get {
                return ResourceManager.GetString("WertpapierNotExistError", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
