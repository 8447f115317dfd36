/*
 * Exposes localized strings for web part connections, verbs, the manager, the page menu and
 * personalization as read-only static properties of the partial SecUtilityResource class. Each
 * getter passes a key spelled exactly like its own property name, together with the
 * resourceCulture field, to ResourceManager.GetString, so the text comes from the resource store
 * when the property is read rather than from anything held in this file. No property caches its
 * result or reads another property, so they can be read in any order. The only shared state is
 * ResourceManager and resourceCulture, which the getters read but never set.
 */
using System.Resources;
using System.Security.Permissions;

namespace Quavilio.Support
{
    internal partial class SecUtilityResource 
    {
        /// <summary>
        /// The key is an exact string copy of the property name, so renaming the property without
        /// renaming the resource entry, or the reverse, breaks the lookup. For the
        /// System.Resources.ResourceManager this file imports, a name with no entry makes GetString
        /// return null rather than throw. Such a null reaches the caller unchanged, because nothing
        /// here substitutes a fallback text.
        /// </summary>
        internal static string WebPartConnection_ConsumerRequiresSecondaryInterfaces {
            get {
                // resourceCulture is read on every call rather than captured once, so a culture
                // change made between two reads shows up on the second read. With
                // System.Resources.ResourceManager, a null culture argument means the current UI
                // culture of the calling thread. The text can therefore follow whichever thread
                // reads the property.
                return ResourceManager.GetString("WebPartConnection_ConsumerRequiresSecondaryInterfaces", resourceCulture);
            }
        }

        /// <summary>
        /// No result is cached, so every read of this property repeats the GetString lookup. A
        /// caller that needs the same text many times in a loop can store the returned string in a
        /// local variable instead of reading the property again.
        /// </summary>
        internal static string WebPartConnection_DisabledConnectionPoint {
            get {
                return ResourceManager.GetString("WebPartConnection_DisabledConnectionPoint", resourceCulture);
            }
        }

        /// <summary>
        /// Properties are arranged alphabetically by key, ignoring case, with '_' placed before
        /// letters. For example, WebPartConnection_ keys come before WebPartConnectionsCancelVerb
        /// because '_' sorts before 's'. Putting a new property by the same rule keeps related keys
        /// together and makes duplicates easy to spot.
        /// </summary>
        internal static string WebPartConnection_Duplicate {
            get {
                return ResourceManager.GetString("WebPartConnection_Duplicate", resourceCulture);
            }
        }

        /// <summary>
        /// This key and WebPartConnection_IncompatibleConsumerTransformerWithType are two unrelated
        /// lookups. Nothing in either getter formats or fills in text, so any argument substitution
        /// is up to the reader of the property. A resource set can also define one of the two keys
        /// without the other.
        /// </summary>
        internal static string WebPartConnection_IncompatibleConsumerTransformer {
            get {
                return ResourceManager.GetString("WebPartConnection_IncompatibleConsumerTransformer", resourceCulture);
            }
        }

        internal static string WebPartConnection_IncompatibleConsumerTransformerWithType {
            get {
                return ResourceManager.GetString("WebPartConnection_IncompatibleConsumerTransformerWithType", resourceCulture);
            }
        }

        /// <summary>
        /// The provider transformer messages mirror the consumer ones, each as a plain key plus a
        /// WithType key. Adding or renaming one side leaves the other side untouched, because every
        /// key needs its own entry and its own property.
        /// </summary>
        internal static string WebPartConnection_IncompatibleProviderTransformer {
            get {
                return ResourceManager.GetString("WebPartConnection_IncompatibleProviderTransformer", resourceCulture);
            }
        }

        internal static string WebPartConnection_IncompatibleProviderTransformerWithType {
            get {
                return ResourceManager.GetString("WebPartConnection_IncompatibleProviderTransformerWithType", resourceCulture);
            }
        }

        /// <summary>
        /// Each lookup stands alone. If one entry is missing or misspelled in the resources, only
        /// this property is affected, and the neighbouring properties still resolve normally.
        /// </summary>
        internal static string WebPartConnection_IncompatibleSecondaryInterfaces {
            get {
                return ResourceManager.GetString("WebPartConnection_IncompatibleSecondaryInterfaces", resourceCulture);
            }
        }

        /// <summary>
        /// Because the text is fetched by key at read time, editing the resource entry changes what
        /// callers see without touching this code. Editing the key string here, however, changes
        /// which entry is read.
        /// </summary>
        internal static string WebPartConnection_NoCommonInterface {
            get {
                return ResourceManager.GetString("WebPartConnection_NoCommonInterface", resourceCulture);
            }
        }

        /// <summary>
        /// NoConsumer and NoConsumerConnectionPoint share a prefix but are distinct keys. GetString
        /// matches the whole name, so the shorter entry is never returned for the longer one.
        /// Matching is case-sensitive unless the ResourceManager's IgnoreCase flag is set.
        /// </summary>
        internal static string WebPartConnection_NoConsumer {
            get {
                return ResourceManager.GetString("WebPartConnection_NoConsumer", resourceCulture);
            }
        }

        internal static string WebPartConnection_NoConsumerConnectionPoint {
            get {
                return ResourceManager.GetString("WebPartConnection_NoConsumerConnectionPoint", resourceCulture);
            }
        }

        /// <summary>
        /// WebPartConnection_NoID sorts between NoConsumerConnectionPoint and NoProvider because
        /// 'I' falls between 'C' and 'P'. The upper-case ID in the name is kept exactly as written
        /// in the key.
        /// </summary>
        internal static string WebPartConnection_NoID {
            get {
                return ResourceManager.GetString("WebPartConnection_NoID", resourceCulture);
            }
        }

        internal static string WebPartConnection_NoProvider {
            get {
                return ResourceManager.GetString("WebPartConnection_NoProvider", resourceCulture);
            }
        }

        internal static string WebPartConnection_NoProviderConnectionPoint {
            get {
                return ResourceManager.GetString("WebPartConnection_NoProviderConnectionPoint", resourceCulture);
            }
        }

        /// <summary>
        /// Like every member here, the property is static and has only a getter, so code cannot
        /// assign different text through it. Changing the message means changing the resource entry
        /// for the culture in use.
        /// </summary>
        internal static string WebPartConnection_ProviderIDNotSet {
            get {
                return ResourceManager.GetString("WebPartConnection_ProviderIDNotSet", resourceCulture);
            }
        }

        /// <summary>
        /// TransformerNotAvailable and TransformerNotAvailableWithType follow the same plain and
        /// WithType pairing as the transformer keys above. They are two lookups with no fallback
        /// between them.
        /// </summary>
        internal static string WebPartConnection_TransformerNotAvailable {
            get {
                return ResourceManager.GetString("WebPartConnection_TransformerNotAvailable", resourceCulture);
            }
        }

        internal static string WebPartConnection_TransformerNotAvailableWithType {
            get {
                return ResourceManager.GetString("WebPartConnection_TransformerNotAvailableWithType", resourceCulture);
            }
        }

        /// <summary>
        /// Each verb group from here on has a _Text key and a _Description key. They are fetched
        /// separately, so a resource set that defines only one of them yields null for the other,
        /// given the GetString behaviour noted above.
        /// </summary>
        internal static string WebPartConnectionsCancelVerb_Description {
            get {
                return ResourceManager.GetString("WebPartConnectionsCancelVerb_Description", resourceCulture);
            }
        }

        /// <summary>
        /// In the key order, _Text comes after _Description because 'T' sorts after 'D'. That is
        /// why each verb's description getter appears above its text getter throughout this file.
        /// </summary>
        internal static string WebPartConnectionsCancelVerb_Text {
            get {
                return ResourceManager.GetString("WebPartConnectionsCancelVerb_Text", resourceCulture);
            }
        }

        internal static string WebPartConnectionsCloseVerb_Description {
            get {
                return ResourceManager.GetString("WebPartConnectionsCloseVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartConnectionsCloseVerb_Text {
            get {
                return ResourceManager.GetString("WebPartConnectionsCloseVerb_Text", resourceCulture);
            }
        }

        internal static string WebPartConnectionsConfigureVerb_Description {
            get {
                return ResourceManager.GetString("WebPartConnectionsConfigureVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartConnectionsConfigureVerb_Text {
            get {
                return ResourceManager.GetString("WebPartConnectionsConfigureVerb_Text", resourceCulture);
            }
        }

        internal static string WebPartConnectionsConnectVerb_Description {
            get {
                return ResourceManager.GetString("WebPartConnectionsConnectVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartConnectionsConnectVerb_Text {
            get {
                return ResourceManager.GetString("WebPartConnectionsConnectVerb_Text", resourceCulture);
            }
        }

        internal static string WebPartConnectionsDisconnectVerb_Description {
            get {
                return ResourceManager.GetString("WebPartConnectionsDisconnectVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartConnectionsDisconnectVerb_Text {
            get {
                return ResourceManager.GetString("WebPartConnectionsDisconnectVerb_Text", resourceCulture);
            }
        }

        /// <summary>
        /// WebPartConnectModeVerb, WebPartConnectVerb and the WebPartConnections…Verb keys differ
        /// only in the middle of the name. Lookup is by exact string, so a typo that happens to
        /// match a sibling key returns that sibling's text instead of failing.
        /// </summary>
        internal static string WebPartConnectModeVerb_Description {
            get {
                return ResourceManager.GetString("WebPartConnectModeVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartConnectModeVerb_Text {
            get {
                return ResourceManager.GetString("WebPartConnectModeVerb_Text", resourceCulture);
            }
        }

        /// <summary>
        /// WebPartConnectVerb follows WebPartConnectModeVerb because 'M' sorts before 'V' when the
        /// names are compared after the shared WebPartConnect prefix.
        /// </summary>
        internal static string WebPartConnectVerb_Description {
            get {
                return ResourceManager.GetString("WebPartConnectVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartConnectVerb_Text {
            get {
                return ResourceManager.GetString("WebPartConnectVerb_Text", resourceCulture);
            }
        }

        internal static string WebPartDeleteVerb_Description {
            get {
                return ResourceManager.GetString("WebPartDeleteVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartDeleteVerb_Text {
            get {
                return ResourceManager.GetString("WebPartDeleteVerb_Text", resourceCulture);
            }
        }

        internal static string WebPartDesignModeVerb_Description {
            get {
                return ResourceManager.GetString("WebPartDesignModeVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartDesignModeVerb_Text {
            get {
                return ResourceManager.GetString("WebPartDesignModeVerb_Text", resourceCulture);
            }
        }

        /// <summary>
        /// The three WebPartDisplayModeCollection keys sit among the verb pairs only because of
        /// alphabetical placement. Their names do not follow the Text and Description pattern used
        /// by the verbs.
        /// </summary>
        internal static string WebPartDisplayModeCollection_CantRemove {
            get {
                return ResourceManager.GetString("WebPartDisplayModeCollection_CantRemove", resourceCulture);
            }
        }

        internal static string WebPartDisplayModeCollection_CantSet {
            get {
                return ResourceManager.GetString("WebPartDisplayModeCollection_CantSet", resourceCulture);
            }
        }

        /// <summary>
        /// DuplicateName is looked up the same way as the other two display mode collection keys.
        /// The getter does no checking of its own, and any detection of a duplicate happens
        /// wherever this text is used.
        /// </summary>
        internal static string WebPartDisplayModeCollection_DuplicateName {
            get {
                return ResourceManager.GetString("WebPartDisplayModeCollection_DuplicateName", resourceCulture);
            }
        }

        internal static string WebPartEditModeVerb_Description {
            get {
                return ResourceManager.GetString("WebPartEditModeVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartEditModeVerb_Text {
            get {
                return ResourceManager.GetString("WebPartEditModeVerb_Text", resourceCulture);
            }
        }

        /// <summary>
        /// The editor verbs (Apply, Cancel, OK) use the same Text and Description pairing. They
        /// sort after WebPartEditModeVerb and before WebPartEditVerb because 'o' falls between 'm'
        /// and 'v'.
        /// </summary>
        internal static string WebPartEditorApplyVerb_Description {
            get {
                return ResourceManager.GetString("WebPartEditorApplyVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartEditorApplyVerb_Text {
            get {
                return ResourceManager.GetString("WebPartEditorApplyVerb_Text", resourceCulture);
            }
        }

        internal static string WebPartEditorCancelVerb_Description {
            get {
                return ResourceManager.GetString("WebPartEditorCancelVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartEditorCancelVerb_Text {
            get {
                return ResourceManager.GetString("WebPartEditorCancelVerb_Text", resourceCulture);
            }
        }

        /// <summary>
        /// The property name and the key both spell OK in upper case. Because the lookup is
        /// case-sensitive by default, that spelling has to match the resource entry exactly.
        /// </summary>
        internal static string WebPartEditorOKVerb_Description {
            get {
                return ResourceManager.GetString("WebPartEditorOKVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartEditorOKVerb_Text {
            get {
                return ResourceManager.GetString("WebPartEditorOKVerb_Text", resourceCulture);
            }
        }

        internal static string WebPartEditVerb_Description {
            get {
                return ResourceManager.GetString("WebPartEditVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartEditVerb_Text {
            get {
                return ResourceManager.GetString("WebPartEditVerb_Text", resourceCulture);
            }
        }

        /// <summary>
        /// The two export handler keys come before the export verb pair because 'H' sorts before
        /// 'V'. They are plain lookups like the rest and have no Text or Description split.
        /// </summary>
        internal static string WebPartExportHandler_DisabledExportHandler {
            get {
                return ResourceManager.GetString("WebPartExportHandler_DisabledExportHandler", resourceCulture);
            }
        }

        internal static string WebPartExportHandler_InvalidArgument {
            get {
                return ResourceManager.GetString("WebPartExportHandler_InvalidArgument", resourceCulture);
            }
        }

        internal static string WebPartExportVerb_Description {
            get {
                return ResourceManager.GetString("WebPartExportVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartExportVerb_Text {
            get {
                return ResourceManager.GetString("WebPartExportVerb_Text", resourceCulture);
            }
        }

        /// <summary>
        /// The header close verb is a separate pair from WebPartConnectionsCloseVerb, with
        /// different keys. Changing one entry does not affect the other.
        /// </summary>
        internal static string WebPartHeaderCloseVerb_Description {
            get {
                return ResourceManager.GetString("WebPartHeaderCloseVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartHeaderCloseVerb_Text {
            get {
                return ResourceManager.GetString("WebPartHeaderCloseVerb_Text", resourceCulture);
            }
        }

        internal static string WebPartHelpVerb_Description {
            get {
                return ResourceManager.GetString("WebPartHelpVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartHelpVerb_Text {
            get {
                return ResourceManager.GetString("WebPartHelpVerb_Text", resourceCulture);
            }
        }

        /// <summary>
        /// The WebPartManager_ keys, from here through WebPartManager_WebPartsDisconnecting, form
        /// the largest group in this file. Within it the same ordering puts CannotModify before
        /// CantAddControlType, since 'n' sorts before 't'.
        /// </summary>
        internal static string WebPartManager_AlreadyClosed {
            get {
                return ResourceManager.GetString("WebPartManager_AlreadyClosed", resourceCulture);
            }
        }

        internal static string WebPartManager_AlreadyDisconnected {
            get {
                return ResourceManager.GetString("WebPartManager_AlreadyDisconnected", resourceCulture);
            }
        }

        internal static string WebPartManager_AlreadyInConnect {
            get {
                return ResourceManager.GetString("WebPartManager_AlreadyInConnect", resourceCulture);
            }
        }

        internal static string WebPartManager_AlreadyInEdit {
            get {
                return ResourceManager.GetString("WebPartManager_AlreadyInEdit", resourceCulture);
            }
        }

        internal static string WebPartManager_AlreadyInZone {
            get {
                return ResourceManager.GetString("WebPartManager_AlreadyInZone", resourceCulture);
            }
        }

        internal static string WebPartManager_AlreadyRegistered {
            get {
                return ResourceManager.GetString("WebPartManager_AlreadyRegistered", resourceCulture);
            }
        }

        internal static string WebPartManager_AuthorizeWebPart {
            get {
                return ResourceManager.GetString("WebPartManager_AuthorizeWebPart", resourceCulture);
            }
        }

        /// <summary>
        /// CannotModify and the Cant… keys differ in spelling, not only in meaning. A caller asking
        /// for WebPartManager_CantModify would get a missing entry, because only the CannotModify
        /// spelling exists here.
        /// </summary>
        internal static string WebPartManager_CannotModify {
            get {
                return ResourceManager.GetString("WebPartManager_CannotModify", resourceCulture);
            }
        }

        internal static string WebPartManager_CantAddControlType {
            get {
                return ResourceManager.GetString("WebPartManager_CantAddControlType", resourceCulture);
            }
        }

        internal static string WebPartManager_CantBeginConnectingClosed {
            get {
                return ResourceManager.GetString("WebPartManager_CantBeginConnectingClosed", resourceCulture);
            }
        }

        internal static string WebPartManager_CantBeginEditingClosed {
            get {
                return ResourceManager.GetString("WebPartManager_CantBeginEditingClosed", resourceCulture);
            }
        }

        internal static string WebPartManager_CantConnectClosed {
            get {
                return ResourceManager.GetString("WebPartManager_CantConnectClosed", resourceCulture);
            }
        }

        internal static string WebPartManager_CantConnectToSelf {
            get {
                return ResourceManager.GetString("WebPartManager_CantConnectToSelf", resourceCulture);
            }
        }

        internal static string WebPartManager_CantCreateGeneric {
            get {
                return ResourceManager.GetString("WebPartManager_CantCreateGeneric", resourceCulture);
            }
        }

        internal static string WebPartManager_CantCreateInstance {
            get {
                return ResourceManager.GetString("WebPartManager_CantCreateInstance", resourceCulture);
            }
        }

        /// <summary>
        /// CantCreateInstance and CantCreateInstanceWithType are independent lookups. The getter
        /// returns whatever the entry holds, and any type name is added by the caller, if at all.
        /// </summary>
        internal static string WebPartManager_CantCreateInstanceWithType {
            get {
                return ResourceManager.GetString("WebPartManager_CantCreateInstanceWithType", resourceCulture);
            }
        }

        internal static string WebPartManager_CantDeleteSharedInUserScope {
            get {
                return ResourceManager.GetString("WebPartManager_CantDeleteSharedInUserScope", resourceCulture);
            }
        }

        internal static string WebPartManager_CantDeleteStatic {
            get {
                return ResourceManager.GetString("WebPartManager_CantDeleteStatic", resourceCulture);
            }
        }

        internal static string WebPartManager_CantSetEnableTheming {
            get {
                return ResourceManager.GetString("WebPartManager_CantSetEnableTheming", resourceCulture);
            }
        }

        /// <summary>
        /// CloseProviderWarning and DefaultCloseProviderWarning are separate entries. No getter
        /// here chooses between them or falls back from one to the other when one is missing.
        /// </summary>
        internal static string WebPartManager_CloseProviderWarning {
            get {
                return ResourceManager.GetString("WebPartManager_CloseProviderWarning", resourceCulture);
            }
        }

        /// <summary>
        /// Past and present forms are separate keys: Activated and Activating, and later Changed
        /// and Changing, Added and Adding, and so on. Because 'ed' sorts before 'ing', the past
        /// form comes first in every such pair in this file.
        /// </summary>
        internal static string WebPartManager_ConnectionsActivated {
            get {
                return ResourceManager.GetString("WebPartManager_ConnectionsActivated", resourceCulture);
            }
        }

        internal static string WebPartManager_ConnectionsActivating {
            get {
                return ResourceManager.GetString("WebPartManager_ConnectionsActivating", resourceCulture);
            }
        }

        internal static string WebPartManager_ConnectionsReadOnly {
            get {
                return ResourceManager.GetString("WebPartManager_ConnectionsReadOnly", resourceCulture);
            }
        }

        internal static string WebPartManager_ConnectTooLate {
            get {
                return ResourceManager.GetString("WebPartManager_ConnectTooLate", resourceCulture);
            }
        }

        internal static string WebPartManager_DefaultCloseProviderWarning {
            get {
                return ResourceManager.GetString("WebPartManager_DefaultCloseProviderWarning", resourceCulture);
            }
        }

        /// <summary>
        /// DefaultDeleteWarning and DeleteWarning follow the same split as the close-provider
        /// warnings. They are two keys, two getters, and no link between them.
        /// </summary>
        internal static string WebPartManager_DefaultDeleteWarning {
            get {
                return ResourceManager.GetString("WebPartManager_DefaultDeleteWarning", resourceCulture);
            }
        }

        internal static string WebPartManager_DeleteWarning {
            get {
                return ResourceManager.GetString("WebPartManager_DeleteWarning", resourceCulture);
            }
        }

        internal static string WebPartManager_DisabledDisplayMode {
            get {
                return ResourceManager.GetString("WebPartManager_DisabledDisplayMode", resourceCulture);
            }
        }

        internal static string WebPartManager_DisconnectTooLate {
            get {
                return ResourceManager.GetString("WebPartManager_DisconnectTooLate", resourceCulture);
            }
        }

        internal static string WebPartManager_DisplayModeChanged {
            get {
                return ResourceManager.GetString("WebPartManager_DisplayModeChanged", resourceCulture);
            }
        }

        internal static string WebPartManager_DisplayModeChanging {
            get {
                return ResourceManager.GetString("WebPartManager_DisplayModeChanging", resourceCulture);
            }
        }

        internal static string WebPartManager_DisplayModesReadOnly {
            get {
                return ResourceManager.GetString("WebPartManager_DisplayModesReadOnly", resourceCulture);
            }
        }

        /// <summary>
        /// There are three duplicate-ID keys, for a connection, a web part and a zone. Each is a
        /// separate entry, so the message for one kind of ID can be changed without affecting the
        /// others.
        /// </summary>
        internal static string WebPartManager_DuplicateConnectionID {
            get {
                return ResourceManager.GetString("WebPartManager_DuplicateConnectionID", resourceCulture);
            }
        }

        internal static string WebPartManager_DuplicateWebPartID {
            get {
                return ResourceManager.GetString("WebPartManager_DuplicateWebPartID", resourceCulture);
            }
        }

        internal static string WebPartManager_DuplicateZoneID {
            get {
                return ResourceManager.GetString("WebPartManager_DuplicateZoneID", resourceCulture);
            }
        }

        /// <summary>
        /// DynamicConnectionsReadOnly sits near StaticConnectionsReadOnly in meaning but far from
        /// it in position, because placement follows the key's spelling and not its topic.
        /// </summary>
        internal static string WebPartManager_DynamicConnectionsReadOnly {
            get {
                return ResourceManager.GetString("WebPartManager_DynamicConnectionsReadOnly", resourceCulture);
            }
        }

        internal static string WebPartManager_EnableClientScript {
            get {
                return ResourceManager.GetString("WebPartManager_EnableClientScript", resourceCulture);
            }
        }

        internal static string WebPartManager_ErrorLoadingWebPartType {
            get {
                return ResourceManager.GetString("WebPartManager_ErrorLoadingWebPartType", resourceCulture);
            }
        }

        internal static string WebPartManager_ExportSensitiveDataWarning {
            get {
                return ResourceManager.GetString("WebPartManager_ExportSensitiveDataWarning", resourceCulture);
            }
        }

        internal static string WebPartManager_ForbiddenType {
            get {
                return ResourceManager.GetString("WebPartManager_ForbiddenType", resourceCulture);
            }
        }

        internal static string WebPartManager_ImportInvalidData {
            get {
                return ResourceManager.GetString("WebPartManager_ImportInvalidData", resourceCulture);
            }
        }

        internal static string WebPartManager_ImportInvalidFormat {
            get {
                return ResourceManager.GetString("WebPartManager_ImportInvalidFormat", resourceCulture);
            }
        }

        internal static string WebPartManager_InvalidConnectionPoint {
            get {
                return ResourceManager.GetString("WebPartManager_InvalidConnectionPoint", resourceCulture);
            }
        }

        internal static string WebPartManager_InvalidConsumerSignature {
            get {
                return ResourceManager.GetString("WebPartManager_InvalidConsumerSignature", resourceCulture);
            }
        }

        internal static string WebPartManager_InvalidDisplayMode {
            get {
                return ResourceManager.GetString("WebPartManager_InvalidDisplayMode", resourceCulture);
            }
        }

        /// <summary>
        /// InvalidPath and InvalidPathWithPath are two lookups. The WithPath variant returns only
        /// the stored text, and nothing here puts a path into it.
        /// </summary>
        internal static string WebPartManager_InvalidPath {
            get {
                return ResourceManager.GetString("WebPartManager_InvalidPath", resourceCulture);
            }
        }

        internal static string WebPartManager_InvalidPathWithPath {
            get {
                return ResourceManager.GetString("WebPartManager_InvalidPathWithPath", resourceCulture);
            }
        }

        internal static string WebPartManager_InvalidProviderSignature {
            get {
                return ResourceManager.GetString("WebPartManager_InvalidProviderSignature", resourceCulture);
            }
        }

        internal static string WebPartManager_MustBeInConnect {
            get {
                return ResourceManager.GetString("WebPartManager_MustBeInConnect", resourceCulture);
            }
        }

        internal static string WebPartManager_MustBeInEdit {
            get {
                return ResourceManager.GetString("WebPartManager_MustBeInEdit", resourceCulture);
            }
        }

        internal static string WebPartManager_MustBeInZone {
            get {
                return ResourceManager.GetString("WebPartManager_MustBeInZone", resourceCulture);
            }
        }

        internal static string WebPartManager_MustRegister {
            get {
                return ResourceManager.GetString("WebPartManager_MustRegister", resourceCulture);
            }
        }

        internal static string WebPartManager_NoChildControlID {
            get {
                return ResourceManager.GetString("WebPartManager_NoChildControlID", resourceCulture);
            }
        }

        internal static string WebPartManager_NoSelectedWebPartConnect {
            get {
                return ResourceManager.GetString("WebPartManager_NoSelectedWebPartConnect", resourceCulture);
            }
        }

        internal static string WebPartManager_NoSelectedWebPartEdit {
            get {
                return ResourceManager.GetString("WebPartManager_NoSelectedWebPartEdit", resourceCulture);
            }
        }

        internal static string WebPartManager_NoWebPartID {
            get {
                return ResourceManager.GetString("WebPartManager_NoWebPartID", resourceCulture);
            }
        }

        internal static string WebPartManager_NoZoneID {
            get {
                return ResourceManager.GetString("WebPartManager_NoZoneID", resourceCulture);
            }
        }

        internal static string WebPartManager_OnlyOneInstance {
            get {
                return ResourceManager.GetString("WebPartManager_OnlyOneInstance", resourceCulture);
            }
        }

        internal static string WebPartManager_PartNotExportable {
            get {
                return ResourceManager.GetString("WebPartManager_PartNotExportable", resourceCulture);
            }
        }

        /// <summary>
        /// PathCannotBeEmpty and PathMustBeEmpty are opposite messages under similar keys. Both
        /// resolve normally, so if a caller picks the wrong one, nothing in this code reports the
        /// error.
        /// </summary>
        internal static string WebPartManager_PathCannotBeEmpty {
            get {
                return ResourceManager.GetString("WebPartManager_PathCannotBeEmpty", resourceCulture);
            }
        }

        internal static string WebPartManager_PathMustBeEmpty {
            get {
                return ResourceManager.GetString("WebPartManager_PathMustBeEmpty", resourceCulture);
            }
        }

        /// <summary>
        /// WebPartManager_Personalization belongs to the manager group by its prefix. It is a
        /// different key from every WebPartPersonalization_ entry near the end of this file.
        /// </summary>
        internal static string WebPartManager_Personalization {
            get {
                return ResourceManager.GetString("WebPartManager_Personalization", resourceCulture);
            }
        }

        internal static string WebPartManager_RegisterTooLate {
            get {
                return ResourceManager.GetString("WebPartManager_RegisterTooLate", resourceCulture);
            }
        }

        internal static string WebPartManager_SelectedWebPartChanged {
            get {
                return ResourceManager.GetString("WebPartManager_SelectedWebPartChanged", resourceCulture);
            }
        }

        internal static string WebPartManager_SelectedWebPartChanging {
            get {
                return ResourceManager.GetString("WebPartManager_SelectedWebPartChanging", resourceCulture);
            }
        }

        /// <summary>
        /// StaticConnections and StaticConnectionsReadOnly share a prefix. Because the whole key is
        /// matched, each returns only its own entry.
        /// </summary>
        internal static string WebPartManager_StaticConnections {
            get {
                return ResourceManager.GetString("WebPartManager_StaticConnections", resourceCulture);
            }
        }

        internal static string WebPartManager_StaticConnectionsReadOnly {
            get {
                return ResourceManager.GetString("WebPartManager_StaticConnectionsReadOnly", resourceCulture);
            }
        }

        /// <summary>
        /// TypeMustDeriveFromControl and its WithType form follow the same plain and WithType
        /// pairing as the transformer and create-instance keys.
        /// </summary>
        internal static string WebPartManager_TypeMustDeriveFromControl {
            get {
                return ResourceManager.GetString("WebPartManager_TypeMustDeriveFromControl", resourceCulture);
            }
        }

        internal static string WebPartManager_TypeMustDeriveFromControlWithType {
            get {
                return ResourceManager.GetString("WebPartManager_TypeMustDeriveFromControlWithType", resourceCulture);
            }
        }

        internal static string WebPartManager_UnknownConnection {
            get {
                return ResourceManager.GetString("WebPartManager_UnknownConnection", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartAdded {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartAdded", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartAdding {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartAdding", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartClosed {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartClosed", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartClosing {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartClosing", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartDeleted {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartDeleted", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartDeleting {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartDeleting", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartMoved {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartMoved", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartMoving {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartMoving", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartsConnected {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartsConnected", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartsConnecting {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartsConnecting", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartsDisconnected {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartsDisconnected", resourceCulture);
            }
        }

        internal static string WebPartManager_WebPartsDisconnecting {
            get {
                return ResourceManager.GetString("WebPartManager_WebPartsDisconnecting", resourceCulture);
            }
        }

        /// <summary>
        /// This name has no underscore after WebPartManager. Since '_' is placed before letters in
        /// this file's ordering, it comes after every WebPartManager_ key rather than before them.
        /// </summary>
        internal static string WebPartManagerRequired {
            get {
                return ResourceManager.GetString("WebPartManagerRequired", resourceCulture);
            }
        }

        /// <summary>
        /// WebPartMenu_ and WebPartPageMenu_ are distinct prefixes. A key from one group is never
        /// found under the other's name.
        /// </summary>
        internal static string WebPartMenu_DefaultDropDownAlternateText {
            get {
                return ResourceManager.GetString("WebPartMenu_DefaultDropDownAlternateText", resourceCulture);
            }
        }

        /// <summary>
        /// The value comes back as a string, like every member here. No parsing into a colour or
        /// any other type happens in this getter.
        /// </summary>
        internal static string WebPartMenuStyle_ShadowColor {
            get {
                return ResourceManager.GetString("WebPartMenuStyle_ShadowColor", resourceCulture);
            }
        }

        internal static string WebPartMinimizeVerb_Description {
            get {
                return ResourceManager.GetString("WebPartMinimizeVerb_Description", resourceCulture);
            }
        }

        internal static string WebPartMinimizeVerb_Text {
            get {
                return ResourceManager.GetString("WebPartMinimizeVerb_Text", resourceCulture);
            }
        }

        /// <summary>
        /// The page menu mode verbs (Browse, Catalog, Connect, Design, Edit) are single keys, not
        /// Text and Description pairs. Each returns one entry.
        /// </summary>
        internal static string WebPartPageMenu_BrowseModeVerb {
            get {
                return ResourceManager.GetString("WebPartPageMenu_BrowseModeVerb", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_CatalogModeVerb {
            get {
                return ResourceManager.GetString("WebPartPageMenu_CatalogModeVerb", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_CheckImageStyle {
            get {
                return ResourceManager.GetString("WebPartPageMenu_CheckImageStyle", resourceCulture);
            }
        }

        /// <summary>
        /// CheckImageUrl, ImageUrl and MenuPopupImageUrl return whatever text their entries hold.
        /// This code does not check that the text is a usable address.
        /// </summary>
        internal static string WebPartPageMenu_CheckImageUrl {
            get {
                return ResourceManager.GetString("WebPartPageMenu_CheckImageUrl", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_ConnectModeVerb {
            get {
                return ResourceManager.GetString("WebPartPageMenu_ConnectModeVerb", resourceCulture);
            }
        }

        /// <summary>
        /// DefaultResetWarning and ResetWarning are separate entries. As with the manager warnings,
        /// neither getter falls back to the other.
        /// </summary>
        internal static string WebPartPageMenu_DefaultResetWarning {
            get {
                return ResourceManager.GetString("WebPartPageMenu_DefaultResetWarning", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_DesignModeVerb {
            get {
                return ResourceManager.GetString("WebPartPageMenu_DesignModeVerb", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_DropDownAutoPostBack {
            get {
                return ResourceManager.GetString("WebPartPageMenu_DropDownAutoPostBack", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_DropDownButtonText {
            get {
                return ResourceManager.GetString("WebPartPageMenu_DropDownButtonText", resourceCulture);
            }
        }

        /// <summary>
        /// The _Default keys, such as DropDownButtonText_Default and later Text_Default, each
        /// follow their shorter sibling because a name that is a prefix of another sorts first.
        /// They are fetched independently of that sibling.
        /// </summary>
        internal static string WebPartPageMenu_DropDownButtonText_Default {
            get {
                return ResourceManager.GetString("WebPartPageMenu_DropDownButtonText_Default", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_DropDownOrientation {
            get {
                return ResourceManager.GetString("WebPartPageMenu_DropDownOrientation", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_EditModeVerb {
            get {
                return ResourceManager.GetString("WebPartPageMenu_EditModeVerb", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_HoverStyle {
            get {
                return ResourceManager.GetString("WebPartPageMenu_HoverStyle", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_ImageUrl {
            get {
                return ResourceManager.GetString("WebPartPageMenu_ImageUrl", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_MenuPopupImageUrl {
            get {
                return ResourceManager.GetString("WebPartPageMenu_MenuPopupImageUrl", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_MenuStyle {
            get {
                return ResourceManager.GetString("WebPartPageMenu_MenuStyle", resourceCulture);
            }
        }

        /// <summary>
        /// WebPartPageMenu_Mode sorts after MenuStyle because 'o' follows 'e' after the shared 'M'.
        /// It is unrelated to the ModeVerb keys despite the shared word.
        /// </summary>
        internal static string WebPartPageMenu_Mode {
            get {
                return ResourceManager.GetString("WebPartPageMenu_Mode", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_ResetVerb {
            get {
                return ResourceManager.GetString("WebPartPageMenu_ResetVerb", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_ResetWarning {
            get {
                return ResourceManager.GetString("WebPartPageMenu_ResetWarning", resourceCulture);
            }
        }

        /// <summary>
        /// SharedScopeVerb and UserScopeVerb are two keys in different places in the file. Their
        /// distance comes only from the alphabetical rule.
        /// </summary>
        internal static string WebPartPageMenu_SharedScopeVerb {
            get {
                return ResourceManager.GetString("WebPartPageMenu_SharedScopeVerb", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_Text {
            get {
                return ResourceManager.GetString("WebPartPageMenu_Text", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_Text_Default {
            get {
                return ResourceManager.GetString("WebPartPageMenu_Text_Default", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_ToolTipDefault {
            get {
                return ResourceManager.GetString("WebPartPageMenu_ToolTipDefault", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_UserScopeVerb {
            get {
                return ResourceManager.GetString("WebPartPageMenu_UserScopeVerb", resourceCulture);
            }
        }

        /// <summary>
        /// VerbHoverStyle and VerbStyle close the page menu group. VerbHoverStyle sorts first
        /// because 'H' comes before 'S'.
        /// </summary>
        internal static string WebPartPageMenu_VerbHoverStyle {
            get {
                return ResourceManager.GetString("WebPartPageMenu_VerbHoverStyle", resourceCulture);
            }
        }

        internal static string WebPartPageMenu_VerbStyle {
            get {
                return ResourceManager.GetString("WebPartPageMenu_VerbStyle", resourceCulture);
            }
        }

        /// <summary>
        /// The WebPartPersonalization_ group starts here and runs to the end of the class. Its keys
        /// have their own prefix and never resolve to WebPartManager_ entries.
        /// </summary>
        internal static string WebPartPersonalization_CannotEnterSharedScope {
            get {
                return ResourceManager.GetString("WebPartPersonalization_CannotEnterSharedScope", resourceCulture);
            }
        }

        internal static string WebPartPersonalization_CannotLoadPersonalization {
            get {
                return ResourceManager.GetString("WebPartPersonalization_CannotLoadPersonalization", resourceCulture);
            }
        }

        /// <summary>
        /// CantCallMethodBeforeInit and CantUsePropertyBeforeInit are distinct keys with parallel
        /// names. Each getter returns only its own entry.
        /// </summary>
        internal static string WebPartPersonalization_CantCallMethodBeforeInit {
            get {
                return ResourceManager.GetString("WebPartPersonalization_CantCallMethodBeforeInit", resourceCulture);
            }
        }

        internal static string WebPartPersonalization_CantUsePropertyBeforeInit {
            get {
                return ResourceManager.GetString("WebPartPersonalization_CantUsePropertyBeforeInit", resourceCulture);
            }
        }

        internal static string WebPartPersonalization_Enabled {
            get {
                return ResourceManager.GetString("WebPartPersonalization_Enabled", resourceCulture);
            }
        }

        internal static string WebPartPersonalization_InitialScope {
            get {
                return ResourceManager.GetString("WebPartPersonalization_InitialScope", resourceCulture);
            }
        }

        /// <summary>
        /// MustSetBeforeInit is a plain lookup like the rest. This getter enforces no
        /// initialization order itself and only supplies the text.
        /// </summary>
        internal static string WebPartPersonalization_MustSetBeforeInit {
            get {
                return ResourceManager.GetString("WebPartPersonalization_MustSetBeforeInit", resourceCulture);
            }
        }

        internal static string WebPartPersonalization_PersonalizationNotEnabled {
            get {
                return ResourceManager.GetString("WebPartPersonalization_PersonalizationNotEnabled", resourceCulture);
            }
        }

        internal static string WebPartPersonalization_PersonalizationNotModifiable {
            get {
                return ResourceManager.GetString("WebPartPersonalization_PersonalizationNotModifiable", resourceCulture);
            }
        }

        internal static string WebPartPersonalization_PersonalizationStateNotLoaded {
            get {
                return ResourceManager.GetString("WebPartPersonalization_PersonalizationStateNotLoaded", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last entry because 'Pr' sorts after 'Pe'. A new WebPartPersonalization_ key
        /// that sorts after ProviderName would go below it, before the class closes.
        /// </summary>
        internal static string WebPartPersonalization_ProviderName {
            get {
                return ResourceManager.GetString("WebPartPersonalization_ProviderName", resourceCulture);
            }
        }
    }
}
