/*
 * Exposes read-only static string properties, each fetching one text by a fixed key through
 * ResourceManager.GetString with resourceCulture as the culture argument. No getter keeps its
 * result, so every read repeats the lookup and follows whatever resourceCulture holds at that
 * moment. The properties depend only on those two class members and not on each other, so they can
 * be read in any order.
 */
namespace Quavilio.Support {
    internal partial class SecUtilityResource {
        
        /// <summary>
        /// The key passed to GetString is the property name written out as a string literal.
        /// Renaming the property alone leaves the key unchanged; editing only the literal points
        /// the getter at a different resource entry. Nothing in the getter catches a bad key, so a
        /// mismatch surfaces only when the property is read.
        /// </summary>
        internal static string Cant_update_precompiled_app {
            get {
                // The lookup runs inside the getter rather than being cached in a field. Two reads
                // with different resourceCulture values can therefore return different text.
                return ResourceManager.GetString("Cant_update_precompiled_app", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key keeps its mixed underscore spelling exactly as written. Any change to the
        /// literal must match the stored entry name character for character.
        /// </summary>
        internal static string Cant_use_default_items_and_filtered_collection {
            get {
                return ResourceManager.GetString("Cant_use_default_items_and_filtered_collection", resourceCulture);
            }
        }
        
        internal static string Cant_use_nocompile_uc {
            get {
                return ResourceManager.GetString("Cant_use_nocompile_uc", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and key stay identical here as elsewhere. Searching for the literal
        /// finds both the accessor and its resource entry.
        /// </summary>
        internal static string Cant_use_partition_resolve {
            get {
                return ResourceManager.GetString("Cant_use_partition_resolve", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name has no underscores, unlike most keys around it, yet the key literal still
        /// equals the property name. Follow the literal, not the neighbouring naming style, when
        /// matching this entry.
        /// </summary>
        internal static string CantGenPropertySet {
            get {
                return ResourceManager.GetString("CantGenPropertySet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result comes from a fresh GetString call on each read, with no fallback text
        /// supplied in this getter.
        /// </summary>
        internal static string Capability_file_root_element {
            get {
                return ResourceManager.GetString("Capability_file_root_element", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are grouped only by their prefix text; the prefix has no effect on how the lookup
        /// is done.
        /// </summary>
        internal static string Caps_cannot_be_inited_twice {
            get {
                return ResourceManager.GetString("Caps_cannot_be_inited_twice", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CatalogPart_ and CatalogZone_ prefixes that follow are plain parts of each key
        /// string. The getters share no state besides ResourceManager and resourceCulture.
        /// </summary>
        internal static string CatalogPart_MustBeInZone {
            get {
                return ResourceManager.GetString("CatalogPart_MustBeInZone", resourceCulture);
            }
        }
        
        internal static string CatalogPart_SampleWebPartTitle {
            get {
                return ResourceManager.GetString("CatalogPart_SampleWebPartTitle", resourceCulture);
            }
        }
        
        internal static string CatalogPart_UnknownDescription {
            get {
                return ResourceManager.GetString("CatalogPart_UnknownDescription", resourceCulture);
            }
        }
        
        internal static string CatalogZone_OnlyCatalogParts {
            get {
                return ResourceManager.GetString("CatalogZone_OnlyCatalogParts", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CatalogZoneBase_ entries form a run of separate keys. Each getter performs its own
        /// independent lookup, so reading one never loads or affects another.
        /// </summary>
        internal static string CatalogZoneBase_AddVerb {
            get {
                return ResourceManager.GetString("CatalogZoneBase_AddVerb", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_CloseVerb {
            get {
                return ResourceManager.GetString("CatalogZoneBase_CloseVerb", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_DefaultEmptyZoneText {
            get {
                return ResourceManager.GetString("CatalogZoneBase_DefaultEmptyZoneText", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_DefaultSelectTargetZoneText {
            get {
                return ResourceManager.GetString("CatalogZoneBase_DefaultSelectTargetZoneText", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_HeaderText {
            get {
                return ResourceManager.GetString("CatalogZoneBase_HeaderText", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_InstructionText {
            get {
                return ResourceManager.GetString("CatalogZoneBase_InstructionText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two nearby keys differ only by the word Selected: CatalogZoneBase_NoCatalogPartID and
        /// CatalogZoneBase_SelectedCatalogPartID. Copying one getter to make another needs care so
        /// the right literal is kept.
        /// </summary>
        internal static string CatalogZoneBase_NoCatalogPartID {
            get {
                return ResourceManager.GetString("CatalogZoneBase_NoCatalogPartID", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_PartLinkStyle {
            get {
                return ResourceManager.GetString("CatalogZoneBase_PartLinkStyle", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_SelectCatalogPart {
            get {
                return ResourceManager.GetString("CatalogZoneBase_SelectCatalogPart", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key differs from CatalogZoneBase_SelectCatalogPart only by the letters "ed" and
        /// "ID". Each getter must keep its own exact literal.
        /// </summary>
        internal static string CatalogZoneBase_SelectedCatalogPartID {
            get {
                return ResourceManager.GetString("CatalogZoneBase_SelectedCatalogPartID", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_SelectedPartLinkStyle {
            get {
                return ResourceManager.GetString("CatalogZoneBase_SelectedPartLinkStyle", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_SelectTargetZoneText {
            get {
                return ResourceManager.GetString("CatalogZoneBase_SelectTargetZoneText", resourceCulture);
            }
        }
        
        internal static string CatalogZoneBase_ShowCatalogIcons {
            get {
                return ResourceManager.GetString("CatalogZoneBase_ShowCatalogIcons", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Category_ keys begin here and run through Category_WebPartBehavior. Like the rest of
        /// the file, each getter returns whatever GetString yields for its key and culture,
        /// unchanged.
        /// </summary>
        internal static string Category_Accessibility {
            get {
                return ResourceManager.GetString("Category_Accessibility", resourceCulture);
            }
        }
        
        internal static string Category_Cache {
            get {
                return ResourceManager.GetString("Category_Cache", resourceCulture);
            }
        }
        
        internal static string Category_Control {
            get {
                return ResourceManager.GetString("Category_Control", resourceCulture);
            }
        }
        
        internal static string Category_Databindings {
            get {
                return ResourceManager.GetString("Category_Databindings", resourceCulture);
            }
        }
        
        internal static string Category_DefaultProperties {
            get {
                return ResourceManager.GetString("Category_DefaultProperties", resourceCulture);
            }
        }
        
        internal static string Category_Links {
            get {
                return ResourceManager.GetString("Category_Links", resourceCulture);
            }
        }
        
        internal static string Category_Navigation {
            get {
                return ResourceManager.GetString("Category_Navigation", resourceCulture);
            }
        }
        
        internal static string Category_Paging {
            get {
                return ResourceManager.GetString("Category_Paging", resourceCulture);
            }
        }
        
        internal static string Category_Parameter {
            get {
                return ResourceManager.GetString("Category_Parameter", resourceCulture);
            }
        }
        
        internal static string Category_Styles {
            get {
                return ResourceManager.GetString("Category_Styles", resourceCulture);
            }
        }
        
        internal static string Category_Validation {
            get {
                return ResourceManager.GetString("Category_Validation", resourceCulture);
            }
        }
        
        internal static string Category_Verbs {
            get {
                return ResourceManager.GetString("Category_Verbs", resourceCulture);
            }
        }
        
        internal static string Category_WebPart {
            get {
                return ResourceManager.GetString("Category_WebPart", resourceCulture);
            }
        }
        
        internal static string Category_WebPartAppearance {
            get {
                return ResourceManager.GetString("Category_WebPartAppearance", resourceCulture);
            }
        }
        
        internal static string Category_WebPartBehavior {
            get {
                return ResourceManager.GetString("Category_WebPartBehavior", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key mixes capitalised and lower-case words after the first underscore. It is passed
        /// exactly as written, so the stored entry name must match that spelling.
        /// </summary>
        internal static string Change_notification_critical_dir {
            get {
                return ResourceManager.GetString("Change_notification_critical_dir", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ChangePassword_ block that starts here is the longest run of keys in this part of
        /// the class. Every one of its getters follows the same single-call pattern.
        /// </summary>
        internal static string ChangePassword_CancelButtonClick {
            get {
                return ResourceManager.GetString("ChangePassword_CancelButtonClick", resourceCulture);
            }
        }
        
        internal static string ChangePassword_CancelButtonImageUrl {
            get {
                return ResourceManager.GetString("ChangePassword_CancelButtonImageUrl", resourceCulture);
            }
        }
        
        internal static string ChangePassword_CancelButtonStyle {
            get {
                return ResourceManager.GetString("ChangePassword_CancelButtonStyle", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangePassword_CancelButtonText and ChangePassword_DefaultCancelButtonText are distinct
        /// keys. Each reads its own entry, and neither getter falls back to the other.
        /// </summary>
        internal static string ChangePassword_CancelButtonText {
            get {
                return ResourceManager.GetString("ChangePassword_CancelButtonText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_CancelButtonType {
            get {
                return ResourceManager.GetString("ChangePassword_CancelButtonType", resourceCulture);
            }
        }
        
        internal static string ChangePassword_CancelDestinationPageUrl {
            get {
                return ResourceManager.GetString("ChangePassword_CancelDestinationPageUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangePassword_ChangedPassword and ChangePassword_ChangingPassword differ by a few
        /// letters but are separate lookups. Changing one literal has no effect on the other.
        /// </summary>
        internal static string ChangePassword_ChangedPassword {
            get {
                return ResourceManager.GetString("ChangePassword_ChangedPassword", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ChangePasswordButtonImageUrl {
            get {
                return ResourceManager.GetString("ChangePassword_ChangePasswordButtonImageUrl", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ChangePasswordButtonStyle {
            get {
                return ResourceManager.GetString("ChangePassword_ChangePasswordButtonStyle", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is matched against ChangePassword_DefaultChangePasswordButtonText only by
        /// reading code. The two getters never consult each other.
        /// </summary>
        internal static string ChangePassword_ChangePasswordButtonText {
            get {
                return ResourceManager.GetString("ChangePassword_ChangePasswordButtonText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ChangePasswordButtonType {
            get {
                return ResourceManager.GetString("ChangePassword_ChangePasswordButtonType", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ChangePasswordError {
            get {
                return ResourceManager.GetString("ChangePassword_ChangePasswordError", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ChangePasswordFailureText {
            get {
                return ResourceManager.GetString("ChangePassword_ChangePasswordFailureText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ChangingPassword {
            get {
                return ResourceManager.GetString("ChangePassword_ChangingPassword", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ConfirmNewPasswordLabelText {
            get {
                return ResourceManager.GetString("ChangePassword_ConfirmNewPasswordLabelText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ConfirmPasswordCompareErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_ConfirmPasswordCompareErrorMessage", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ContinueButtonClick {
            get {
                return ResourceManager.GetString("ChangePassword_ContinueButtonClick", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ContinueButtonImageUrl {
            get {
                return ResourceManager.GetString("ChangePassword_ContinueButtonImageUrl", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ContinueButtonStyle {
            get {
                return ResourceManager.GetString("ChangePassword_ContinueButtonStyle", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ContinueButtonText {
            get {
                return ResourceManager.GetString("ChangePassword_ContinueButtonText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ContinueButtonType {
            get {
                return ResourceManager.GetString("ChangePassword_ContinueButtonType", resourceCulture);
            }
        }
        
        internal static string ChangePassword_CreateUserIconUrl {
            get {
                return ResourceManager.GetString("ChangePassword_CreateUserIconUrl", resourceCulture);
            }
        }
        
        internal static string ChangePassword_CreateUserText {
            get {
                return ResourceManager.GetString("ChangePassword_CreateUserText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_CreateUserUrl {
            get {
                return ResourceManager.GetString("ChangePassword_CreateUserUrl", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ChangePassword_Default prefix marks a separate family of keys from the plain
        /// ChangePassword_ ones. For example, this getter reads
        /// "ChangePassword_DefaultCancelButtonText", not "ChangePassword_CancelButtonText".
        /// </summary>
        internal static string ChangePassword_DefaultCancelButtonText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultCancelButtonText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultChangePasswordButtonText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultChangePasswordButtonText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultChangePasswordFailureText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultChangePasswordFailureText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultChangePasswordTitleText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultChangePasswordTitleText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultConfirmNewPasswordLabelText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultConfirmNewPasswordLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is one of the longest keys in the ChangePassword_Default group. It is passed
        /// verbatim, so any truncation of the literal changes which entry is requested.
        /// </summary>
        internal static string ChangePassword_DefaultConfirmPasswordCompareErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultConfirmPasswordCompareErrorMessage", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultConfirmPasswordRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultConfirmPasswordRequiredErrorMessage", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultContinueButtonText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultContinueButtonText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultNewPasswordLabelText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultNewPasswordLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangePassword_DefaultNewPasswordRequiredErrorMessage and
        /// ChangePassword_NewPasswordRequiredErrorMessage are two separate keys. Each getter
        /// returns only its own entry.
        /// </summary>
        internal static string ChangePassword_DefaultNewPasswordRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultNewPasswordRequiredErrorMessage", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultPasswordRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultPasswordRequiredErrorMessage", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultSuccessText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultSuccessText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultSuccessTitleText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultSuccessTitleText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultUserNameLabelText {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultUserNameLabelText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DefaultUserNameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_DefaultUserNameRequiredErrorMessage", resourceCulture);
            }
        }
        
        internal static string ChangePassword_DisplayUserName {
            get {
                return ResourceManager.GetString("ChangePassword_DisplayUserName", resourceCulture);
            }
        }
        
        internal static string ChangePassword_EditProfileText {
            get {
                return ResourceManager.GetString("ChangePassword_EditProfileText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_EditProfileUrl {
            get {
                return ResourceManager.GetString("ChangePassword_EditProfileUrl", resourceCulture);
            }
        }
        
        internal static string ChangePassword_HelpPageText {
            get {
                return ResourceManager.GetString("ChangePassword_HelpPageText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_InvalidBorderPadding {
            get {
                return ResourceManager.GetString("ChangePassword_InvalidBorderPadding", resourceCulture);
            }
        }
        
        internal static string ChangePassword_MailDefinition {
            get {
                return ResourceManager.GetString("ChangePassword_MailDefinition", resourceCulture);
            }
        }
        
        internal static string ChangePassword_NewPasswordLabelText {
            get {
                return ResourceManager.GetString("ChangePassword_NewPasswordLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned value is the raw text stored under this key. This getter does not parse,
        /// compile or validate it in any way.
        /// </summary>
        internal static string ChangePassword_NewPasswordRegularExpression {
            get {
                return ResourceManager.GetString("ChangePassword_NewPasswordRegularExpression", resourceCulture);
            }
        }
        
        internal static string ChangePassword_NewPasswordRegularExpressionErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_NewPasswordRegularExpressionErrorMessage", resourceCulture);
            }
        }
        
        internal static string ChangePassword_NewPasswordRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_NewPasswordRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three ChangePassword_No... keys from here on are independent lookups, one per
        /// getter, with identical call shape.
        /// </summary>
        internal static string ChangePassword_NoCurrentPasswordTextBox {
            get {
                return ResourceManager.GetString("ChangePassword_NoCurrentPasswordTextBox", resourceCulture);
            }
        }
        
        internal static string ChangePassword_NoNewPasswordTextBox {
            get {
                return ResourceManager.GetString("ChangePassword_NoNewPasswordTextBox", resourceCulture);
            }
        }
        
        internal static string ChangePassword_NoUserNameTextBox {
            get {
                return ResourceManager.GetString("ChangePassword_NoUserNameTextBox", resourceCulture);
            }
        }
        
        internal static string ChangePassword_PasswordHintStyle {
            get {
                return ResourceManager.GetString("ChangePassword_PasswordHintStyle", resourceCulture);
            }
        }
        
        internal static string ChangePassword_PasswordHintText {
            get {
                return ResourceManager.GetString("ChangePassword_PasswordHintText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_PasswordRecoveryIconUrl {
            get {
                return ResourceManager.GetString("ChangePassword_PasswordRecoveryIconUrl", resourceCulture);
            }
        }
        
        internal static string ChangePassword_PasswordRecoveryText {
            get {
                return ResourceManager.GetString("ChangePassword_PasswordRecoveryText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_PasswordRecoveryUrl {
            get {
                return ResourceManager.GetString("ChangePassword_PasswordRecoveryUrl", resourceCulture);
            }
        }
        
        internal static string ChangePassword_PasswordRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_PasswordRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// ChangePassword_SendingMail and ChangePassword_SendMailError are separate entries despite
        /// their shared stem. Each is fetched by its own literal.
        /// </summary>
        internal static string ChangePassword_SendingMail {
            get {
                return ResourceManager.GetString("ChangePassword_SendingMail", resourceCulture);
            }
        }
        
        internal static string ChangePassword_SendMailError {
            get {
                return ResourceManager.GetString("ChangePassword_SendMailError", resourceCulture);
            }
        }
        
        internal static string ChangePassword_SuccessText {
            get {
                return ResourceManager.GetString("ChangePassword_SuccessText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_SuccessTextStyle {
            get {
                return ResourceManager.GetString("ChangePassword_SuccessTextStyle", resourceCulture);
            }
        }
        
        internal static string ChangePassword_SuccessTitleText {
            get {
                return ResourceManager.GetString("ChangePassword_SuccessTitleText", resourceCulture);
            }
        }
        
        internal static string ChangePassword_UserNameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ChangePassword_UserNameRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter passes the key through as written, with no extra processing of the returned
        /// string.
        /// </summary>
        internal static string ChangePassword_UserNameTextBoxNotAllowed {
            get {
                return ResourceManager.GetString("ChangePassword_UserNameTextBoxNotAllowed", resourceCulture);
            }
        }
        
        internal static string ChangePassword_ValidatorTextStyle {
            get {
                return ResourceManager.GetString("ChangePassword_ValidatorTextStyle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CheckBox_ keys begin here; CheckBoxField_ and CheckBoxList_ follow as distinct key
        /// prefixes. Keep the exact prefix when matching entries.
        /// </summary>
        internal static string CheckBox_AutoPostBack {
            get {
                return ResourceManager.GetString("CheckBox_AutoPostBack", resourceCulture);
            }
        }
        
        internal static string CheckBox_Checked {
            get {
                return ResourceManager.GetString("CheckBox_Checked", resourceCulture);
            }
        }
        
        internal static string CheckBox_InputAttributes {
            get {
                return ResourceManager.GetString("CheckBox_InputAttributes", resourceCulture);
            }
        }
        
        internal static string CheckBox_LabelAttributes {
            get {
                return ResourceManager.GetString("CheckBox_LabelAttributes", resourceCulture);
            }
        }
        
        internal static string CheckBox_Text {
            get {
                return ResourceManager.GetString("CheckBox_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CheckBoxField_ prefix differs from CheckBox_ only by the word Field. A literal
        /// copied from the wrong group would silently read another entry.
        /// </summary>
        internal static string CheckBoxField_CouldntParseAsBoolean {
            get {
                return ResourceManager.GetString("CheckBoxField_CouldntParseAsBoolean", resourceCulture);
            }
        }
        
        internal static string CheckBoxField_NotSupported {
            get {
                return ResourceManager.GetString("CheckBoxField_NotSupported", resourceCulture);
            }
        }
        
        internal static string CheckBoxField_Text {
            get {
                return ResourceManager.GetString("CheckBoxField_Text", resourceCulture);
            }
        }
        
        internal static string CheckBoxField_WrongControlType {
            get {
                return ResourceManager.GetString("CheckBoxField_WrongControlType", resourceCulture);
            }
        }
        
        internal static string CheckBoxList_CellPadding {
            get {
                return ResourceManager.GetString("CheckBoxList_CellPadding", resourceCulture);
            }
        }
        
        internal static string CheckBoxList_CellSpacing {
            get {
                return ResourceManager.GetString("CheckBoxList_CellSpacing", resourceCulture);
            }
        }
        
        internal static string CheckBoxList_RepeatColumns {
            get {
                return ResourceManager.GetString("CheckBoxList_RepeatColumns", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys in this stretch use lower-case words after the first word. The literal must keep
        /// that casing to match the stored entry name.
        /// </summary>
        internal static string Children_not_supported_on_not_controls {
            get {
                return ResourceManager.GetString("Children_not_supported_on_not_controls", resourceCulture);
            }
        }
        
        /// <summary>
        /// CircleHotSpot_Radius, CircleHotSpot_X and CircleHotSpot_Y are three separate keys. Each
        /// gets its own call and its own result.
        /// </summary>
        internal static string CircleHotSpot_Radius {
            get {
                return ResourceManager.GetString("CircleHotSpot_Radius", resourceCulture);
            }
        }
        
        internal static string CircleHotSpot_X {
            get {
                return ResourceManager.GetString("CircleHotSpot_X", resourceCulture);
            }
        }
        
        internal static string CircleHotSpot_Y {
            get {
                return ResourceManager.GetString("CircleHotSpot_Y", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same GetString pattern applies here. Every read requests the entry afresh rather
        /// than reusing an earlier value.
        /// </summary>
        internal static string Circular_include {
            get {
                return ResourceManager.GetString("Circular_include", resourceCulture);
            }
        }
        
        internal static string Clear_not_valid {
            get {
                return ResourceManager.GetString("Clear_not_valid", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ClientScriptManager_ keys pass through the same getter shape as the rest. The
        /// returned string is handed back to the caller untouched.
        /// </summary>
        internal static string ClientScriptManager_InvalidPostBackArgument {
            get {
                return ResourceManager.GetString("ClientScriptManager_InvalidPostBackArgument", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key contains both underscores and mixed case,
        /// "RegisterForEventValidation_Too_Early". Every character of the literal takes part in the
        /// match.
        /// </summary>
        internal static string ClientScriptManager_RegisterForEventValidation_Too_Early {
            get {
                return ResourceManager.GetString("ClientScriptManager_RegisterForEventValidation_Too_Early", resourceCulture);
            }
        }
        
        /// <summary>
        /// Code_not_allowed and Code_not_supported_on_not_controls share a stem but are independent
        /// entries.
        /// </summary>
        internal static string Code_not_allowed {
            get {
                return ResourceManager.GetString("Code_not_allowed", resourceCulture);
            }
        }
        
        internal static string Code_not_supported_on_not_controls {
            get {
                return ResourceManager.GetString("Code_not_supported_on_not_controls", resourceCulture);
            }
        }
        
        internal static string Codefile_without_inherits {
            get {
                return ResourceManager.GetString("Codefile_without_inherits", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts with CodeFileBaseClass_, a different prefix from the lower-case Codefile_
        /// used just above. The two casings name two separate entries.
        /// </summary>
        internal static string CodeFileBaseClass_Without_Codefile {
            get {
                return ResourceManager.GetString("CodeFileBaseClass_Without_Codefile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Collection_ keys mix casing: "Collection_CantAddNull" beside "Collection_readonly".
        /// Each literal is matched as written.
        /// </summary>
        internal static string Collection_CantAddNull {
            get {
                return ResourceManager.GetString("Collection_CantAddNull", resourceCulture);
            }
        }
        
        internal static string Collection_InvalidType {
            get {
                return ResourceManager.GetString("Collection_InvalidType", resourceCulture);
            }
        }
        
        internal static string Collection_readonly {
            get {
                return ResourceManager.GetString("Collection_readonly", resourceCulture);
            }
        }
        
        internal static string Collection_readonly_Codeblocks {
            get {
                return ResourceManager.GetString("Collection_readonly_Codeblocks", resourceCulture);
            }
        }
        
        internal static string Command_not_recognized {
            get {
                return ResourceManager.GetString("Command_not_recognized", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CommandField_ block starts here. The Default...Caption keys that follow are separate
        /// from the ...Text and ...ImageUrl keys of the same action. For example,
        /// CommandField_DefaultEditCaption and CommandField_EditText never read the same entry.
        /// </summary>
        internal static string CommandField_CallbacksNotSupported {
            get {
                return ResourceManager.GetString("CommandField_CallbacksNotSupported", resourceCulture);
            }
        }
        
        internal static string CommandField_CancelImageUrl {
            get {
                return ResourceManager.GetString("CommandField_CancelImageUrl", resourceCulture);
            }
        }
        
        internal static string CommandField_CancelText {
            get {
                return ResourceManager.GetString("CommandField_CancelText", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each Default...Caption getter is a standalone lookup. Reading one does not populate or
        /// depend on the matching ...Text property.
        /// </summary>
        internal static string CommandField_DefaultCancelCaption {
            get {
                return ResourceManager.GetString("CommandField_DefaultCancelCaption", resourceCulture);
            }
        }
        
        internal static string CommandField_DefaultDeleteCaption {
            get {
                return ResourceManager.GetString("CommandField_DefaultDeleteCaption", resourceCulture);
            }
        }
        
        internal static string CommandField_DefaultEditCaption {
            get {
                return ResourceManager.GetString("CommandField_DefaultEditCaption", resourceCulture);
            }
        }
        
        internal static string CommandField_DefaultInsertCaption {
            get {
                return ResourceManager.GetString("CommandField_DefaultInsertCaption", resourceCulture);
            }
        }
        
        internal static string CommandField_DefaultNewCaption {
            get {
                return ResourceManager.GetString("CommandField_DefaultNewCaption", resourceCulture);
            }
        }
        
        internal static string CommandField_DefaultSelectCaption {
            get {
                return ResourceManager.GetString("CommandField_DefaultSelectCaption", resourceCulture);
            }
        }
        
        internal static string CommandField_DefaultUpdateCaption {
            get {
                return ResourceManager.GetString("CommandField_DefaultUpdateCaption", resourceCulture);
            }
        }
        
        internal static string CommandField_DeleteImageUrl {
            get {
                return ResourceManager.GetString("CommandField_DeleteImageUrl", resourceCulture);
            }
        }
        
        internal static string CommandField_DeleteText {
            get {
                return ResourceManager.GetString("CommandField_DeleteText", resourceCulture);
            }
        }
        
        internal static string CommandField_EditImageUrl {
            get {
                return ResourceManager.GetString("CommandField_EditImageUrl", resourceCulture);
            }
        }
        
        internal static string CommandField_EditText {
            get {
                return ResourceManager.GetString("CommandField_EditText", resourceCulture);
            }
        }
        
        internal static string CommandField_InsertImageUrl {
            get {
                return ResourceManager.GetString("CommandField_InsertImageUrl", resourceCulture);
            }
        }
        
        internal static string CommandField_InsertText {
            get {
                return ResourceManager.GetString("CommandField_InsertText", resourceCulture);
            }
        }
        
        internal static string CommandField_NewImageUrl {
            get {
                return ResourceManager.GetString("CommandField_NewImageUrl", resourceCulture);
            }
        }
        
        internal static string CommandField_NewText {
            get {
                return ResourceManager.GetString("CommandField_NewText", resourceCulture);
            }
        }
        
        internal static string CommandField_SelectImageUrl {
            get {
                return ResourceManager.GetString("CommandField_SelectImageUrl", resourceCulture);
            }
        }
        
        internal static string CommandField_SelectText {
            get {
                return ResourceManager.GetString("CommandField_SelectText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CommandField_Show... keys are looked up one per getter. Nothing here converts the
        /// returned string to another type.
        /// </summary>
        internal static string CommandField_ShowCancelButton {
            get {
                return ResourceManager.GetString("CommandField_ShowCancelButton", resourceCulture);
            }
        }
        
        internal static string CommandField_ShowDeleteButton {
            get {
                return ResourceManager.GetString("CommandField_ShowDeleteButton", resourceCulture);
            }
        }
        
        internal static string CommandField_ShowEditButton {
            get {
                return ResourceManager.GetString("CommandField_ShowEditButton", resourceCulture);
            }
        }
        
        internal static string CommandField_ShowInsertButton {
            get {
                return ResourceManager.GetString("CommandField_ShowInsertButton", resourceCulture);
            }
        }
        
        internal static string CommandField_ShowSelectButton {
            get {
                return ResourceManager.GetString("CommandField_ShowSelectButton", resourceCulture);
            }
        }
        
        internal static string CommandField_UpdateImageUrl {
            get {
                return ResourceManager.GetString("CommandField_UpdateImageUrl", resourceCulture);
            }
        }
        
        internal static string CommandField_UpdateText {
            get {
                return ResourceManager.GetString("CommandField_UpdateText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CompareValidator_ keys follow the same pattern, one resource entry per property.
        /// </summary>
        internal static string CompareValidator_ControlToCompare {
            get {
                return ResourceManager.GetString("CompareValidator_ControlToCompare", resourceCulture);
            }
        }
        
        internal static string CompareValidator_Operator {
            get {
                return ResourceManager.GetString("CompareValidator_Operator", resourceCulture);
            }
        }
        
        internal static string CompareValidator_ValueToCompare {
            get {
                return ResourceManager.GetString("CompareValidator_ValueToCompare", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four CompilationMutex_ getters each fetch their own key, with no shared caching
        /// between them.
        /// </summary>
        internal static string CompilationMutex_Create {
            get {
                return ResourceManager.GetString("CompilationMutex_Create", resourceCulture);
            }
        }
        
        internal static string CompilationMutex_Drained {
            get {
                return ResourceManager.GetString("CompilationMutex_Drained", resourceCulture);
            }
        }
        
        internal static string CompilationMutex_Failed {
            get {
                return ResourceManager.GetString("CompilationMutex_Failed", resourceCulture);
            }
        }
        
        internal static string CompilationMutex_Null {
            get {
                return ResourceManager.GetString("CompilationMutex_Null", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled "Compilmode_not_allowed" and must stay so to match its entry.
        /// Correcting the spelling in the literal alone would request a different key.
        /// </summary>
        internal static string Compilmode_not_allowed {
            get {
                return ResourceManager.GetString("Compilmode_not_allowed", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is long, and its full literal is needed for the lookup to succeed.
        /// </summary>
        internal static string CompleteWizardStep_OnlyAllowedInCreateUserWizard {
            get {
                return ResourceManager.GetString("CompleteWizardStep_OnlyAllowedInCreateUserWizard", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Config_allow_definition_error_ keys differ only in their last word. Each
        /// getter keeps its own suffix.
        /// </summary>
        internal static string Config_allow_definition_error_application {
            get {
                return ResourceManager.GetString("Config_allow_definition_error_application", resourceCulture);
            }
        }
        
        internal static string Config_allow_definition_error_machine {
            get {
                return ResourceManager.GetString("Config_allow_definition_error_machine", resourceCulture);
            }
        }
        
        internal static string Config_allow_definition_error_webroot {
            get {
                return ResourceManager.GetString("Config_allow_definition_error_webroot", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Config_base_ keys run from here through Config_base_unrecognized_element. Each uses
        /// the same getter shape and is read fresh on every call.
        /// </summary>
        internal static string Config_base_bad_image_exception_no_message {
            get {
                return ResourceManager.GetString("Config_base_bad_image_exception_no_message", resourceCulture);
            }
        }
        
        internal static string Config_base_cannot_remove_inherited_items {
            get {
                return ResourceManager.GetString("Config_base_cannot_remove_inherited_items", resourceCulture);
            }
        }
        
        internal static string Config_base_duplicate_line {
            get {
                return ResourceManager.GetString("Config_base_duplicate_line", resourceCulture);
            }
        }
        
        internal static string Config_base_elements_only {
            get {
                return ResourceManager.GetString("Config_base_elements_only", resourceCulture);
            }
        }
        
        internal static string Config_base_file_load_exception_no_message {
            get {
                return ResourceManager.GetString("Config_base_file_load_exception_no_message", resourceCulture);
            }
        }
        
        internal static string Config_base_no_child_nodes {
            get {
                return ResourceManager.GetString("Config_base_no_child_nodes", resourceCulture);
            }
        }
        
        internal static string Config_base_report_exception_type {
            get {
                return ResourceManager.GetString("Config_base_report_exception_type", resourceCulture);
            }
        }
        
        /// <summary>
        /// Config_base_required_attribute_empty and Config_base_required_attribute_missing are
        /// separate entries. Their getters differ only in the last word of the literal.
        /// </summary>
        internal static string Config_base_required_attribute_empty {
            get {
                return ResourceManager.GetString("Config_base_required_attribute_empty", resourceCulture);
            }
        }
        
        internal static string Config_base_required_attribute_missing {
            get {
                return ResourceManager.GetString("Config_base_required_attribute_missing", resourceCulture);
            }
        }
        
        internal static string Config_base_unrecognized_attribute {
            get {
                return ResourceManager.GetString("Config_base_unrecognized_attribute", resourceCulture);
            }
        }
        
        internal static string Config_base_unrecognized_element {
            get {
                return ResourceManager.GetString("Config_base_unrecognized_element", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter reads the short key "Config_Desc". Like all the others, it passes
        /// resourceCulture so the chosen text follows the current value of that member.
        /// </summary>
        internal static string Config_Desc {
            get {
                return ResourceManager.GetString("Config_Desc", resourceCulture);
            }
        }
        
        internal static string Config_element_below_app_illegal {
            get {
                return ResourceManager.GetString("Config_element_below_app_illegal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "Config_Error" is passed verbatim, with the same single-call lookup.
        /// </summary>
        internal static string Config_Error {
            get {
                return ResourceManager.GetString("Config_Error", resourceCulture);
            }
        }
        
        internal static string Config_GetSectionWithPathArgInvalid {
            get {
                return ResourceManager.GetString("Config_GetSectionWithPathArgInvalid", resourceCulture);
            }
        }
        
        internal static string Config_invalid_element {
            get {
                return ResourceManager.GetString("Config_invalid_element", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key uses a capital "Invalid" and lower-case "enum_value". Keep that exact casing
        /// when matching it to its entry.
        /// </summary>
        internal static string Config_Invalid_enum_value {
            get {
                return ResourceManager.GetString("Config_Invalid_enum_value", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the longest key in the file. It is passed exactly as written, so any edit to the
        /// property name should be reflected in the literal if the two are to stay equal.
        /// </summary>
        internal static string Config_max_request_length_disk_threshold_exceeds_max_request_length {
            get {
                return ResourceManager.GetString("Config_max_request_length_disk_threshold_exceeds_max_request_length", resourceCulture);
            }
        }
    }
}
