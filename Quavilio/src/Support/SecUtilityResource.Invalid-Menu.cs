/*
 * Serves a long run of named texts as static read-only string properties, and each getter looks up
 * its text by key through the class's ResourceManager, passing resourceCulture. The getters keep
 * no state of their own. Every read is a separate lookup, so the value of resourceCulture at that
 * moment decides which text comes back. In each getter the key is the property's own name written
 * out as a literal, which ties that property to exactly one resource entry. The accessors run in
 * key order, compared without regard to letter case, with the underscore sorting ahead of letters.
 */
namespace Quavilio.Support
{
    #region SecUtilityResource

    internal partial class SecUtilityResource {

        /// <summary>
        /// The property is static and has no setter, so code reads it without an instance and
        /// nothing can assign it. Its value comes only from the lookup in the getter.
        /// </summary>
        internal static string Invalid_session_custom_provider {
            get {
                // The literal must match the resource entry's name exactly. Renaming the property,
                // by hand or with a refactoring tool, leaves this string unchanged, so the two
                // drift apart unless both are edited together.
                return ResourceManager.GetString("Invalid_session_custom_provider", resourceCulture);
            }
        }


        internal static string Invalid_session_state {
            get {
                // This key differs from the one above only after the shared "Invalid_session_"
                // prefix. A slip that turned one literal into the other would quietly read the
                // wrong entry rather than fail.
                return ResourceManager.GetString("Invalid_session_state", resourceCulture);
            }
        }


        internal static string Invalid_size {
            get {
                // The getter does not check the returned value. Whatever the lookup yields goes
                // straight back to the caller, so any check for a missing entry belongs at the
                // call site.
                return ResourceManager.GetString("Invalid_size", resourceCulture);
            }
        }


        internal static string Invalid_sql_cache_dep_polltime {
            get {
                // The key keeps its shortened words as written. The matching resource entry must
                // carry the same abbreviated spelling, or this lookup will not match it.
                return ResourceManager.GetString("Invalid_sql_cache_dep_polltime", resourceCulture);
            }
        }


        internal static string Invalid_sqlDependency_argument {
            get {
                return ResourceManager.GetString("Invalid_sqlDependency_argument", resourceCulture);
            }
        }


        /// <summary>
        /// The trailing 2 is part of the key. This getter and the one above read two separate
        /// entries, and dropping the digit would make both properties return the same text.
        /// </summary>
        internal static string Invalid_sqlDependency_argument2 {
            get {
                return ResourceManager.GetString("Invalid_sqlDependency_argument2", resourceCulture);
            }
        }


        internal static string Invalid_status_string {
            get {
                // Nothing is cached, so a caller that uses this text inside a loop pays for one
                // GetString call on every pass. Holding the result in a local avoids the repeated
                // lookups.
                return ResourceManager.GetString("Invalid_status_string", resourceCulture);
            }
        }


        internal static string Invalid_string_from_browser_caps {
            get {
                // If resourceCulture changes between two reads of this property, the two reads can
                // return different strings, because each one looks the key up again with the
                // current value.
                return ResourceManager.GetString("Invalid_string_from_browser_caps", resourceCulture);
            }
        }


        internal static string Invalid_substitution_callback {
            get {
                // This getter follows the same single-call pattern as its neighbours. Only the
                // literal key differs, so a new entry is added by copying this shape and changing
                // both the property name and the literal.
                return ResourceManager.GetString("Invalid_substitution_callback", resourceCulture);
            }
        }


        internal static string Invalid_tagprefix_entry {
            get {
                return ResourceManager.GetString("Invalid_tagprefix_entry", resourceCulture);
            }
        }


        internal static string Invalid_temp_directory {
            get {
                return ResourceManager.GetString("Invalid_temp_directory", resourceCulture);
            }
        }


        internal static string Invalid_template_container {
            get {
                return ResourceManager.GetString("Invalid_template_container", resourceCulture);
            }
        }


        internal static string Invalid_type {
            // "Invalid_type" is also the start of the three keys below. The lookup matches a whole
            // key, not a prefix, so each longer name reads its own entry, separate from this one.
            get {
                return ResourceManager.GetString("Invalid_type", resourceCulture);
            }
        }


        internal static string Invalid_type_for_input_tag {
            get {
                return ResourceManager.GetString("Invalid_type_for_input_tag", resourceCulture);
            }
        }


        internal static string Invalid_type_to_implement {
            // "Invalid_type_to_implement" and "Invalid_type_to_inherit_from" share everything up
            // to "to_i". They are kept as distinct keys and must not be folded together when
            // entries are tidied.
            get {
                return ResourceManager.GetString("Invalid_type_to_implement", resourceCulture);
            }
        }


        internal static string Invalid_type_to_inherit_from {
            get {
                return ResourceManager.GetString("Invalid_type_to_inherit_from", resourceCulture);
            }
        }


        internal static string Invalid_typeless_reference {
            get {
                return ResourceManager.GetString("Invalid_typeless_reference", resourceCulture);
            }
        }


        internal static string Invalid_typeNameOrVirtualPath_directive {
            get {
                // The key mixes casing inside one name. The literal is passed unchanged, so its
                // exact spelling and letter case select the entry.
                return ResourceManager.GetString("Invalid_typeNameOrVirtualPath_directive", resourceCulture);
            }
        }


        internal static string Invalid_urlencoded_form_data {
            get {
                // The lookup result is returned as is. The getter applies no formatting or
                // trimming, so any placeholders in the stored text are filled in by the caller.
                return ResourceManager.GetString("Invalid_urlencoded_form_data", resourceCulture);
            }
        }


        /// <summary>
        /// Invalid_use_of_config_uc and Invalid_use_of_response_filter below share the
        /// "Invalid_use_of_" prefix but name different entries. Editing one never affects the
        /// other.
        /// </summary>
        internal static string Invalid_use_of_config_uc {
            get {
                return ResourceManager.GetString("Invalid_use_of_config_uc", resourceCulture);
            }
        }


        internal static string Invalid_use_of_response_filter {
            get {
                return ResourceManager.GetString("Invalid_use_of_response_filter", resourceCulture);
            }
        }


        internal static string Invalid_validation_key {
            get {
                return ResourceManager.GetString("Invalid_validation_key", resourceCulture);
            }
        }


        internal static string Invalid_value_for_CacheControl {
            get {
                // The key here and the one below both start "Invalid_value_for_". Only the tail
                // tells them apart, so a copy-paste that forgets to update the tail reads the
                // wrong text.
                return ResourceManager.GetString("Invalid_value_for_CacheControl", resourceCulture);
            }
        }


        internal static string Invalid_value_for_globalization_attr {
            get {
                return ResourceManager.GetString("Invalid_value_for_globalization_attr", resourceCulture);
            }
        }


        internal static string Invalid_value_for_sessionstate_stateConnectionString {
            get {
                // This is the longest key in the Invalid_ group. It is still a single literal, and
                // the resource entry needs the identical name for the lookup to find it.
                return ResourceManager.GetString("Invalid_value_for_sessionstate_stateConnectionString", resourceCulture);
            }
        }


        internal static string Invalid_vpath {
            get {
                return ResourceManager.GetString("Invalid_vpath", resourceCulture);
            }
        }


        /// <summary>
        /// This key comes after Invalid_vpath because of the ordering rule: compared without regard
        /// to case, "Invalid_" sorts before "InvalidA". A new accessor placed by the same rule
        /// keeps the run easy to search.
        /// </summary>
        internal static string InvalidArgumentValue {
            get {
                return ResourceManager.GetString("InvalidArgumentValue", resourceCulture);
            }
        }


        internal static string InvalidExpressionPrefix {
            get {
                // InvalidExpressionPrefix and InvalidExpressionSyntax are two entries. They share
                // no getter and no lookup, so changing one leaves the other as it was.
                return ResourceManager.GetString("InvalidExpressionPrefix", resourceCulture);
            }
        }


        internal static string InvalidExpressionSyntax {
            get {
                return ResourceManager.GetString("InvalidExpressionSyntax", resourceCulture);
            }
        }


        internal static string InvalidSerializedData {
            get {
                return ResourceManager.GetString("InvalidSerializedData", resourceCulture);
            }
        }


        internal static string IsValid_Cant_Be_Called {
            get {
                // Like every getter here, this one is read-only. Callers that need different text
                // for one use must substitute it themselves rather than assign the property.
                return ResourceManager.GetString("IsValid_Cant_Be_Called", resourceCulture);
            }
        }


        internal static string Item_RepeatDirection {
            get {
                return ResourceManager.GetString("Item_RepeatDirection", resourceCulture);
            }
        }


        internal static string Label_AssociatedControlID {
            get {
                // Label_AssociatedControlID and Label_Text share the "Label_" prefix.
                // LabelForNotFound, two accessors below, has no underscore after "Label" and so
                // names a separate entry.
                return ResourceManager.GetString("Label_AssociatedControlID", resourceCulture);
            }
        }


        internal static string Label_Text {
            get {
                return ResourceManager.GetString("Label_Text", resourceCulture);
            }
        }


        internal static string LabelForNotFound {
            get {
                // The key sorts after "Label_Text" because the underscore comes before the letter
                // f in the ordering.
                return ResourceManager.GetString("LabelForNotFound", resourceCulture);
            }
        }


        internal static string LayoutEditorPart_ChromeState {
            get {
                // This is the first of four keys that begin "LayoutEditorPart_". Each one names a
                // separate entry and is fetched on its own.
                return ResourceManager.GetString("LayoutEditorPart_ChromeState", resourceCulture);
            }
        }


        internal static string LayoutEditorPart_PartTitle {
            get {
                return ResourceManager.GetString("LayoutEditorPart_PartTitle", resourceCulture);
            }
        }


        internal static string LayoutEditorPart_Zone {
            get {
                return ResourceManager.GetString("LayoutEditorPart_Zone", resourceCulture);
            }
        }


        internal static string LayoutEditorPart_ZoneIndex {
            get {
                // LayoutEditorPart_ZoneIndex follows LayoutEditorPart_Zone because a key that is a
                // prefix of another sorts first. The two remain independent lookups.
                return ResourceManager.GetString("LayoutEditorPart_ZoneIndex", resourceCulture);
            }
        }


        internal static string LinkButton_OnClick {
            get {
                // LinkButton_OnClick and LinkButton_Text, below, name separate entries. A caller
                // needing both makes two lookups.
                return ResourceManager.GetString("LinkButton_OnClick", resourceCulture);
            }
        }


        internal static string LinkButton_Text {
            get {
                return ResourceManager.GetString("LinkButton_Text", resourceCulture);
            }
        }


        internal static string ListBox_Rows {
            get {
                // ListBox_Rows and ListBox_SelectionMode sit ahead of the ListControl_ keys
                // because "ListB" sorts before "ListC".
                return ResourceManager.GetString("ListBox_Rows", resourceCulture);
            }
        }


        internal static string ListBox_SelectionMode {
            get {
                return ResourceManager.GetString("ListBox_SelectionMode", resourceCulture);
            }
        }


        internal static string ListControl_AppendDataBoundItems {
            get {
                // This opens the run of keys that start "ListControl_". Every one in that run is
                // fetched by its own literal, and none shares a cached value with another.
                return ResourceManager.GetString("ListControl_AppendDataBoundItems", resourceCulture);
            }
        }


        internal static string ListControl_AutoPostBack {
            get {
                return ResourceManager.GetString("ListControl_AutoPostBack", resourceCulture);
            }
        }


        internal static string ListControl_DataTextField {
            get {
                return ResourceManager.GetString("ListControl_DataTextField", resourceCulture);
            }
        }


        internal static string ListControl_DataTextFormatString {
            get {
                // ListControl_DataTextFormatString extends ListControl_DataTextField above only in
                // its tail. Each is a whole key, and neither lookup can return the other's text.
                return ResourceManager.GetString("ListControl_DataTextFormatString", resourceCulture);
            }
        }


        internal static string ListControl_DataValueField {
            get {
                return ResourceManager.GetString("ListControl_DataValueField", resourceCulture);
            }
        }


        internal static string ListControl_Items {
            get {
                return ResourceManager.GetString("ListControl_Items", resourceCulture);
            }
        }


        internal static string ListControl_OnSelectedIndexChanged {
            get {
                // The key keeps the "On" in its name. The literal must match the entry with that
                // prefix included.
                return ResourceManager.GetString("ListControl_OnSelectedIndexChanged", resourceCulture);
            }
        }


        internal static string ListControl_SelectedItem {
            get {
                return ResourceManager.GetString("ListControl_SelectedItem", resourceCulture);
            }
        }


        internal static string ListControl_SelectedValue {
            get {
                return ResourceManager.GetString("ListControl_SelectedValue", resourceCulture);
            }
        }


        internal static string ListControl_SelectionOutOfRange {
            get {
                // ListControl_SelectionOutOfRange comes after ListControl_SelectedValue because
                // the ordering compares "Selecti" with "Selecte" and i follows e.
                return ResourceManager.GetString("ListControl_SelectionOutOfRange", resourceCulture);
            }
        }


        internal static string ListControl_Text {
            get {
                return ResourceManager.GetString("ListControl_Text", resourceCulture);
            }
        }


        internal static string ListControl_TextChanged {
            get {
                // ListControl_TextChanged extends ListControl_Text, the key above. Both are looked
                // up separately, and changing the text of one does not change the other.
                return ResourceManager.GetString("ListControl_TextChanged", resourceCulture);
            }
        }


        internal static string ListEnumCurrentOutOfRange {
            get {
                // ListEnumCurrentOutOfRange and ListEnumVersionMismatch have no underscore after
                // "ListEnum". Each literal must keep that unbroken form to match its entry.
                return ResourceManager.GetString("ListEnumCurrentOutOfRange", resourceCulture);
            }
        }


        internal static string ListEnumVersionMismatch {
            get {
                return ResourceManager.GetString("ListEnumVersionMismatch", resourceCulture);
            }
        }


        internal static string ListSource_Missing_DataMember {
            get {
                // ListSource_Missing_DataMember and ListSource_Without_DataMembers differ in more
                // than one word, including the plural "DataMembers". The literals must be copied
                // exactly.
                return ResourceManager.GetString("ListSource_Missing_DataMember", resourceCulture);
            }
        }


        internal static string ListSource_Without_DataMembers {
            get {
                return ResourceManager.GetString("ListSource_Without_DataMembers", resourceCulture);
            }
        }


        internal static string Literal_content_not_allowed {
            get {
                // Literal_content_not_allowed and Literal_content_not_match_property share a long
                // prefix. They are separate keys, and the lookup does not fall back from one to
                // the other.
                return ResourceManager.GetString("Literal_content_not_allowed", resourceCulture);
            }
        }


        internal static string Literal_content_not_match_property {
            get {
                return ResourceManager.GetString("Literal_content_not_match_property", resourceCulture);
            }
        }


        internal static string Literal_Mode {
            get {
                // Literal_Mode sits between the content keys and Literal_Text because c, M and T
                // are compared without regard to case.
                return ResourceManager.GetString("Literal_Mode", resourceCulture);
            }
        }


        internal static string Literal_Text {
            get {
                return ResourceManager.GetString("Literal_Text", resourceCulture);
            }
        }


        internal static string Local_free_threads_cannot_exceed_free_threads {
            get {
                // This is one of the longest keys in the run. The literal is passed whole, so a
                // single changed character stops it matching its entry.
                return ResourceManager.GetString("Local_free_threads_cannot_exceed_free_threads", resourceCulture);
            }
        }


        internal static string Login_Authenticate {
            get {
                // Login_Authenticate begins the keys that start "Login_". The LoginControls_,
                // LoginName_, LoginStatus_ and LoginView_ keys come later because their prefixes
                // have no underscore after "Login".
                return ResourceManager.GetString("Login_Authenticate", resourceCulture);
            }
        }


        internal static string Login_BorderPadding {
            get {
                return ResourceManager.GetString("Login_BorderPadding", resourceCulture);
            }
        }


        internal static string Login_CheckBoxStyle {
            get {
                return ResourceManager.GetString("Login_CheckBoxStyle", resourceCulture);
            }
        }


        internal static string Login_CreateUserIconUrl {
            get {
                return ResourceManager.GetString("Login_CreateUserIconUrl", resourceCulture);
            }
        }


        internal static string Login_CreateUserUrl {
            get {
                return ResourceManager.GetString("Login_CreateUserUrl", resourceCulture);
            }
        }


        internal static string Login_DefaultFailureText {
            get {
                // Login_DefaultFailureText and Login_FailureText, further down, are different
                // keys. Reading one never yields the other, so each needs its own entry in the
                // resources.
                return ResourceManager.GetString("Login_DefaultFailureText", resourceCulture);
            }
        }


        internal static string Login_DefaultLoginButtonText {
            get {
                // Login_DefaultLoginButtonText and Login_LoginButtonText are two entries. Which
                // text a caller gets depends only on which property it reads.
                return ResourceManager.GetString("Login_DefaultLoginButtonText", resourceCulture);
            }
        }


        internal static string Login_DefaultPasswordRequiredErrorMessage {
            get {
                // Login_DefaultPasswordRequiredErrorMessage has a counterpart,
                // Login_PasswordRequiredErrorMessage, further down. The two are fetched
                // independently, with no fallback from one to the other in this class.
                return ResourceManager.GetString("Login_DefaultPasswordRequiredErrorMessage", resourceCulture);
            }
        }


        internal static string Login_DefaultRememberMeText {
            get {
                return ResourceManager.GetString("Login_DefaultRememberMeText", resourceCulture);
            }
        }


        internal static string Login_DefaultTitleText {
            get {
                return ResourceManager.GetString("Login_DefaultTitleText", resourceCulture);
            }
        }


        internal static string Login_DefaultUserNameLabelText {
            get {
                // This key pairs with Login_DefaultUserNameRequiredErrorMessage just below. The
                // two differ only after "Login_DefaultUserName", so take care when copying either
                // literal.
                return ResourceManager.GetString("Login_DefaultUserNameLabelText", resourceCulture);
            }
        }


        internal static string Login_DefaultUserNameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("Login_DefaultUserNameRequiredErrorMessage", resourceCulture);
            }
        }


        internal static string Login_DestinationPageUrl {
            get {
                return ResourceManager.GetString("Login_DestinationPageUrl", resourceCulture);
            }
        }


        internal static string Login_DisplayRememberMe {
            get {
                return ResourceManager.GetString("Login_DisplayRememberMe", resourceCulture);
            }
        }


        internal static string Login_failed_sql_session_database {
            get {
                // The key uses a lowercase "failed" after "Login_" and still sits here because the
                // ordering ignores letter case. The literal itself must keep that lowercase form.
                return ResourceManager.GetString("Login_failed_sql_session_database", resourceCulture);
            }
        }


        internal static string Login_FailureAction {
            get {
                return ResourceManager.GetString("Login_FailureAction", resourceCulture);
            }
        }


        internal static string Login_FailureText {
            get {
                return ResourceManager.GetString("Login_FailureText", resourceCulture);
            }
        }


        internal static string Login_HelpPageIconUrl {
            get {
                // Login_HelpPageIconUrl and LoginControls_HelpPageIconUrl, further down, differ
                // only in prefix. Each reads its own entry, so changing one leaves the other
                // unchanged.
                return ResourceManager.GetString("Login_HelpPageIconUrl", resourceCulture);
            }
        }


        internal static string Login_InvalidBorderPadding {
            get {
                return ResourceManager.GetString("Login_InvalidBorderPadding", resourceCulture);
            }
        }


        internal static string Login_LoggedIn {
            get {
                // Login_LoggedIn and Login_LoggingIn differ by a few letters in the middle of the
                // name. A typo between them would read the wrong entry without any error.
                return ResourceManager.GetString("Login_LoggedIn", resourceCulture);
            }
        }


        internal static string Login_LoggingIn {
            get {
                return ResourceManager.GetString("Login_LoggingIn", resourceCulture);
            }
        }


        internal static string Login_LoginButtonImageUrl {
            get {
                return ResourceManager.GetString("Login_LoginButtonImageUrl", resourceCulture);
            }
        }


        internal static string Login_LoginButtonStyle {
            get {
                return ResourceManager.GetString("Login_LoginButtonStyle", resourceCulture);
            }
        }


        internal static string Login_LoginButtonText {
            get {
                return ResourceManager.GetString("Login_LoginButtonText", resourceCulture);
            }
        }


        internal static string Login_LoginButtonType {
            get {
                // This is the last of four Login_LoginButton keys, after ImageUrl, Style and Text.
                // Each is fetched on its own.
                return ResourceManager.GetString("Login_LoginButtonType", resourceCulture);
            }
        }


        internal static string Login_LoginError {
            get {
                return ResourceManager.GetString("Login_LoginError", resourceCulture);
            }
        }


        internal static string Login_NoPasswordTextBox {
            get {
                return ResourceManager.GetString("Login_NoPasswordTextBox", resourceCulture);
            }
        }


        internal static string Login_NoUserNameTextBox {
            get {
                // Login_NoPasswordTextBox and Login_NoUserNameTextBox are kept as separate
                // entries. They are looked up with the same culture argument but different keys.
                return ResourceManager.GetString("Login_NoUserNameTextBox", resourceCulture);
            }
        }


        internal static string Login_Orientation {
            get {
                return ResourceManager.GetString("Login_Orientation", resourceCulture);
            }
        }


        internal static string Login_PasswordRecoveryIconUrl {
            get {
                return ResourceManager.GetString("Login_PasswordRecoveryIconUrl", resourceCulture);
            }
        }


        internal static string Login_PasswordRecoveryUrl {
            get {
                // The getter returns exactly what the lookup gives. It does not resolve or check
                // the text as a URL, whatever the property name suggests.
                return ResourceManager.GetString("Login_PasswordRecoveryUrl", resourceCulture);
            }
        }


        internal static string Login_PasswordRequiredErrorMessage {
            get {
                return ResourceManager.GetString("Login_PasswordRequiredErrorMessage", resourceCulture);
            }
        }


        internal static string Login_RememberMeSet {
            get {
                // Login_RememberMeSet and Login_RememberMeText share a prefix and are ordered by
                // the letter after it. They are separate lookups.
                return ResourceManager.GetString("Login_RememberMeSet", resourceCulture);
            }
        }


        internal static string Login_RememberMeText {
            get {
                return ResourceManager.GetString("Login_RememberMeText", resourceCulture);
            }
        }



        internal static string Login_ValidatorTextStyle {
            get {
                return ResourceManager.GetString("Login_ValidatorTextStyle", resourceCulture);
            }
        }


        internal static string Login_VisibleWhenLoggedIn {
            get {
                // Login_VisibleWhenLoggedIn is the last of the Login_ keys. The next key,
                // LoginControls_AnswerRequiredErrorMessage, comes after it because the underscore
                // sorts before letters.
                return ResourceManager.GetString("Login_VisibleWhenLoggedIn", resourceCulture);
            }
        }


        internal static string LoginControls_AnswerRequiredErrorMessage {
            get {
                // This opens the LoginControls_ keys. Like the others, each is read through a
                // fresh lookup with resourceCulture and holds no copy between reads.
                return ResourceManager.GetString("LoginControls_AnswerRequiredErrorMessage", resourceCulture);
            }
        }


        internal static string LoginControls_ConfirmPasswordRequiredErrorMessage {
            get {
                return ResourceManager.GetString("LoginControls_ConfirmPasswordRequiredErrorMessage", resourceCulture);
            }
        }


        internal static string LoginControls_ContinueDestinationPageUrl {
            get {
                return ResourceManager.GetString("LoginControls_ContinueDestinationPageUrl", resourceCulture);
            }
        }


        internal static string LoginControls_DefaultPasswordLabelText {
            get {
                // LoginControls_DefaultPasswordLabelText and LoginControls_PasswordLabelText,
                // below, are distinct keys. A caller chooses between them by reading one property
                // or the other.
                return ResourceManager.GetString("LoginControls_DefaultPasswordLabelText", resourceCulture);
            }
        }


        internal static string LoginControls_DefaultRequiredFieldValidatorText {
            get {
                return ResourceManager.GetString("LoginControls_DefaultRequiredFieldValidatorText", resourceCulture);
            }
        }


        internal static string LoginControls_EditProfileIconUrl {
            get {
                return ResourceManager.GetString("LoginControls_EditProfileIconUrl", resourceCulture);
            }
        }


        internal static string LoginControls_HelpPageIconUrl {
            get {
                return ResourceManager.GetString("LoginControls_HelpPageIconUrl", resourceCulture);
            }
        }


        internal static string LoginControls_HelpPageUrl {
            get {
                // LoginControls_HelpPageUrl extends LoginControls_HelpPageIconUrl's stem
                // differently. Both are full keys, so matching is exact and never partial.
                return ResourceManager.GetString("LoginControls_HelpPageUrl", resourceCulture);
            }
        }


        internal static string LoginControls_LabelStyle {
            get {
                return ResourceManager.GetString("LoginControls_LabelStyle", resourceCulture);
            }
        }


        internal static string LoginControls_PasswordLabelText {
            get {
                return ResourceManager.GetString("LoginControls_PasswordLabelText", resourceCulture);
            }
        }


        internal static string LoginControls_SuccessPageUrl {
            get {
                return ResourceManager.GetString("LoginControls_SuccessPageUrl", resourceCulture);
            }
        }


        internal static string LoginControls_TextBoxStyle {
            get {
                return ResourceManager.GetString("LoginControls_TextBoxStyle", resourceCulture);
            }
        }


        internal static string LoginControls_TextLayout {
            get {
                // LoginControls_TextLayout sits between TextBoxStyle and TitleText under
                // case-insensitive ordering: "TextB" comes before "TextL", and "Te" before "Ti".
                return ResourceManager.GetString("LoginControls_TextLayout", resourceCulture);
            }
        }


        internal static string LoginControls_TitleText {
            get {
                return ResourceManager.GetString("LoginControls_TitleText", resourceCulture);
            }
        }


        internal static string LoginControls_TitleTextStyle {
            get {
                // LoginControls_TitleTextStyle extends LoginControls_TitleText above. The longer
                // key is a separate entry, and nothing links the two.
                return ResourceManager.GetString("LoginControls_TitleTextStyle", resourceCulture);
            }
        }


        internal static string LoginControls_UserNameLabelText {
            get {
                return ResourceManager.GetString("LoginControls_UserNameLabelText", resourceCulture);
            }
        }


        internal static string LoginName_DesignModeUserName {
            get {
                // This begins the three LoginName_ keys. They come before LoginStatus_ because N
                // sorts before S.
                return ResourceManager.GetString("LoginName_DesignModeUserName", resourceCulture);
            }
        }


        internal static string LoginName_FormatString {
            get {
                return ResourceManager.GetString("LoginName_FormatString", resourceCulture);
            }
        }


        internal static string LoginName_InvalidFormatString {
            get {
                // LoginName_InvalidFormatString and LoginName_FormatString, above, differ only by
                // the "Invalid" inserted after the prefix. Each needs its own resource entry.
                return ResourceManager.GetString("LoginName_InvalidFormatString", resourceCulture);
            }
        }


        internal static string LoginStatus_DefaultLoginText {
            get {
                // LoginStatus_DefaultLoginText and LoginStatus_LoginText, further down, are
                // separate keys, and the same holds for the two logout keys. Neither falls back to
                // its partner here.
                return ResourceManager.GetString("LoginStatus_DefaultLoginText", resourceCulture);
            }
        }


        internal static string LoginStatus_DefaultLogoutText {
            get {
                return ResourceManager.GetString("LoginStatus_DefaultLogoutText", resourceCulture);
            }
        }


        internal static string LoginStatus_LoggedOut {
            get {
                return ResourceManager.GetString("LoginStatus_LoggedOut", resourceCulture);
            }
        }


        internal static string LoginStatus_LoggingOut {
            get {
                // LoginStatus_LoggedOut and LoginStatus_LoggingOut differ by a few letters
                // mid-name. The literals must be kept apart when edited.
                return ResourceManager.GetString("LoginStatus_LoggingOut", resourceCulture);
            }
        }


        internal static string LoginStatus_LoginImageUrl {
            get {
                return ResourceManager.GetString("LoginStatus_LoginImageUrl", resourceCulture);
            }
        }


        internal static string LoginStatus_LoginText {
            get {
                return ResourceManager.GetString("LoginStatus_LoginText", resourceCulture);
            }
        }


        internal static string LoginStatus_LogoutAction {
            get {
                // This is the first of four LoginStatus_Logout keys: Action, ImageUrl, PageUrl and
                // Text. Each returns its own entry.
                return ResourceManager.GetString("LoginStatus_LogoutAction", resourceCulture);
            }
        }


        internal static string LoginStatus_LogoutImageUrl {
            get {
                return ResourceManager.GetString("LoginStatus_LogoutImageUrl", resourceCulture);
            }
        }


        internal static string LoginStatus_LogoutPageUrl {
            get {
                return ResourceManager.GetString("LoginStatus_LogoutPageUrl", resourceCulture);
            }
        }


        internal static string LoginStatus_LogoutText {
            get {
                return ResourceManager.GetString("LoginStatus_LogoutText", resourceCulture);
            }
        }


        internal static string LoginView_RoleGroups {
            get {
                // The LoginView_ keys follow LoginStatus_ because V sorts after S. ViewChanged
                // comes before ViewChanging because "ViewChange" and "ViewChangi" are compared at
                // the letter after "ViewChang".
                return ResourceManager.GetString("LoginView_RoleGroups", resourceCulture);
            }
        }


        internal static string LoginView_ViewChanged {
            get {
                return ResourceManager.GetString("LoginView_ViewChanged", resourceCulture);
            }
        }


        internal static string LoginView_ViewChanging {
            get {
                return ResourceManager.GetString("LoginView_ViewChanging", resourceCulture);
            }
        }


        internal static string MailDefinition_BodyFileName {
            get {
                // This opens the MailDefinition_ keys. The getter follows the same pattern as the
                // rest: a read-only static property backed by one lookup.
                return ResourceManager.GetString("MailDefinition_BodyFileName", resourceCulture);
            }
        }


        internal static string MailDefinition_CC {
            get {
                return ResourceManager.GetString("MailDefinition_CC", resourceCulture);
            }
        }


        internal static string MailDefinition_EmbeddedObjects {
            get {
                return ResourceManager.GetString("MailDefinition_EmbeddedObjects", resourceCulture);
            }
        }


        internal static string MailDefinition_From {
            get {
                return ResourceManager.GetString("MailDefinition_From", resourceCulture);
            }
        }


        internal static string MailDefinition_InvalidReplacements {
            get {
                // MailDefinition_InvalidReplacements and MailDefinition_NoFromAddressSpecified sit
                // among the other MailDefinition_ keys in key order. Their placement has no effect
                // on lookup.
                return ResourceManager.GetString("MailDefinition_InvalidReplacements", resourceCulture);
            }
        }


        internal static string MailDefinition_IsBodyHtml {
            get {
                return ResourceManager.GetString("MailDefinition_IsBodyHtml", resourceCulture);
            }
        }


        internal static string MailDefinition_NoFromAddressSpecified {
            get {
                return ResourceManager.GetString("MailDefinition_NoFromAddressSpecified", resourceCulture);
            }
        }


        internal static string MailDefinition_Priority {
            get {
                return ResourceManager.GetString("MailDefinition_Priority", resourceCulture);
            }
        }


        internal static string MailDefinition_Subject {
            get {
                return ResourceManager.GetString("MailDefinition_Subject", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_Application_Info {
            get {
                // The MailWebEventProvider_ keys mix capitalised and lowercase words after the
                // prefix. Each literal keeps its own casing, so it must match the entry exactly.
                return ResourceManager.GetString("MailWebEventProvider_Application_Info", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_cannot_send_mail {
            get {
                return ResourceManager.GetString("MailWebEventProvider_cannot_send_mail", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_discard_warning {
            get {
                return ResourceManager.GetString("MailWebEventProvider_discard_warning", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_Events {
            get {
                return ResourceManager.GetString("MailWebEventProvider_Events", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_events_drop_warning {
            get {
                return ResourceManager.GetString("MailWebEventProvider_events_drop_warning", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_no_recipient_error {
            get {
                return ResourceManager.GetString("MailWebEventProvider_no_recipient_error", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_Summary {
            get {
                // MailWebEventProvider_Summary and MailWebEventProvider_summary_body, just below,
                // are separate keys. The second is not built from the first at run time.
                return ResourceManager.GetString("MailWebEventProvider_Summary", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_summary_body {
            get {
                return ResourceManager.GetString("MailWebEventProvider_summary_body", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_template_compile_error {
            get {
                // This is the first of four keys that start "MailWebEventProvider_template_". Each
                // suffix names a different entry.
                return ResourceManager.GetString("MailWebEventProvider_template_compile_error", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_template_error_no_details {
            get {
                return ResourceManager.GetString("MailWebEventProvider_template_error_no_details", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_template_file_not_found_error {
            get {
                return ResourceManager.GetString("MailWebEventProvider_template_file_not_found_error", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_template_runtime_error {
            get {
                return ResourceManager.GetString("MailWebEventProvider_template_runtime_error", resourceCulture);
            }
        }


        internal static string MailWebEventProvider_Warnings {
            get {
                return ResourceManager.GetString("MailWebEventProvider_Warnings", resourceCulture);
            }
        }


        internal static string MaintainScrollPositionSetWithNoServerForm {
            get {
                // This key has no underscores at all. The literal still has to match the entry's
                // name character for character.
                return ResourceManager.GetString("MaintainScrollPositionSetWithNoServerForm", resourceCulture);
            }
        }


        internal static string Make_sure_remote_server_is_enabled_for_config_access {
            get {
                return ResourceManager.GetString("Make_sure_remote_server_is_enabled_for_config_access", resourceCulture);
            }
        }


        internal static string MakeMonthBadString {
            get {
                // MakeMonthBadString sorts after
                // Make_sure_remote_server_is_enabled_for_config_access because the underscore
                // comes before m in the ordering.
                return ResourceManager.GetString("MakeMonthBadString", resourceCulture);
            }
        }


        internal static string Malformed_server_block {
            get {
                return ResourceManager.GetString("Malformed_server_block", resourceCulture);
            }
        }


        internal static string Malformed_server_tag {
            get {
                // Malformed_server_tag and Malformed_server_block, above, share a prefix and
                // differ only in the last word. They are separate lookups.
                return ResourceManager.GetString("Malformed_server_tag", resourceCulture);
            }
        }


        internal static string Mapped_type_must_inherit {
            get {
                return ResourceManager.GetString("Mapped_type_must_inherit", resourceCulture);
            }
        }


        internal static string MasterPage_Cannot_ApplyTo_ReadOnly_Collection {
            get {
                // This opens the six MasterPage_ keys. They all go through the same
                // ResourceManager and culture but are fetched one key at a time.
                return ResourceManager.GetString("MasterPage_Cannot_ApplyTo_ReadOnly_Collection", resourceCulture);
            }
        }


        internal static string MasterPage_Circular_Master_Not_Allowed {
            get {
                return ResourceManager.GetString("MasterPage_Circular_Master_Not_Allowed", resourceCulture);
            }
        }


        internal static string MasterPage_doesnt_have_contentplaceholder {
            get {
                return ResourceManager.GetString("MasterPage_doesnt_have_contentplaceholder", resourceCulture);
            }
        }


        internal static string MasterPage_MasterPage {
            get {
                // The key repeats "MasterPage" after the prefix. The literal is used exactly as
                // written, with no deduplication.
                return ResourceManager.GetString("MasterPage_MasterPage", resourceCulture);
            }
        }


        internal static string MasterPage_MasterPageFile {
            get {
                return ResourceManager.GetString("MasterPage_MasterPageFile", resourceCulture);
            }
        }


        internal static string MasterPage_Multiple_content {
            get {
                return ResourceManager.GetString("MasterPage_Multiple_content", resourceCulture);
            }
        }


        internal static string Max_request_length_exceeded {
            get {
                // Max_request_length_exceeded follows the MasterPage_ keys because "Max" sorts
                // after "Mas".
                return ResourceManager.GetString("Max_request_length_exceeded", resourceCulture);
            }
        }


        internal static string Membership_AccountLockOut {
            get {
                // This opens the Membership_ keys, the largest group in this run. Every one of
                // them is a separate entry.
                return ResourceManager.GetString("Membership_AccountLockOut", resourceCulture);
            }
        }


        internal static string Membership_Custom_Password_Validation_Failure {
            get {
                return ResourceManager.GetString("Membership_Custom_Password_Validation_Failure", resourceCulture);
            }
        }


        internal static string Membership_DuplicateEmail {
            get {
                return ResourceManager.GetString("Membership_DuplicateEmail", resourceCulture);
            }
        }


        internal static string Membership_DuplicateProviderUserKey {
            get {
                return ResourceManager.GetString("Membership_DuplicateProviderUserKey", resourceCulture);
            }
        }


        internal static string Membership_DuplicateUserName {
            get {
                return ResourceManager.GetString("Membership_DuplicateUserName", resourceCulture);
            }
        }


        internal static string Membership_InvalidAnswer {
            get {
                return ResourceManager.GetString("Membership_InvalidAnswer", resourceCulture);
            }
        }


        internal static string Membership_InvalidEmail {
            get {
                return ResourceManager.GetString("Membership_InvalidEmail", resourceCulture);
            }
        }


        internal static string Membership_InvalidPassword {
            get {
                return ResourceManager.GetString("Membership_InvalidPassword", resourceCulture);
            }
        }


        internal static string Membership_InvalidProviderUserKey {
            get {
                return ResourceManager.GetString("Membership_InvalidProviderUserKey", resourceCulture);
            }
        }


        internal static string Membership_InvalidQuestion {
            get {
                return ResourceManager.GetString("Membership_InvalidQuestion", resourceCulture);
            }
        }


        internal static string Membership_InvalidUserName {
            get {
                return ResourceManager.GetString("Membership_InvalidUserName", resourceCulture);
            }
        }


        internal static string Membership_min_required_non_alphanumeric_characters_incorrect {
            get {
                return ResourceManager.GetString("Membership_min_required_non_alphanumeric_characters_incorrect", resourceCulture);
            }
        }


        internal static string Membership_more_than_one_user_with_email {
            get {
                return ResourceManager.GetString("Membership_more_than_one_user_with_email", resourceCulture);
            }
        }


        internal static string Membership_No_error {
            get {
                // Even this key is looked up through the resources rather than held as a constant.
                // Its text can therefore vary with resourceCulture like any other.
                return ResourceManager.GetString("Membership_No_error", resourceCulture);
            }
        }


        internal static string Membership_password_length_incorrect {
            get {
                // Membership_password_length_incorrect and Membership_password_too_long, below,
                // share a prefix and are distinct entries. Each is fetched without reference to
                // the other.
                return ResourceManager.GetString("Membership_password_length_incorrect", resourceCulture);
            }
        }


        internal static string Membership_password_too_long {
            get {
                return ResourceManager.GetString("Membership_password_too_long", resourceCulture);
            }
        }


        internal static string Membership_PasswordRetrieval_not_supported {
            get {
                return ResourceManager.GetString("Membership_PasswordRetrieval_not_supported", resourceCulture);
            }
        }


        internal static string Membership_provider_name_invalid {
            get {
                return ResourceManager.GetString("Membership_provider_name_invalid", resourceCulture);
            }
        }


        internal static string Membership_UserNotFound {
            get {
                return ResourceManager.GetString("Membership_UserNotFound", resourceCulture);
            }
        }


        internal static string Membership_UserRejected {
            get {
                return ResourceManager.GetString("Membership_UserRejected", resourceCulture);
            }
        }


        internal static string Membership_WrongAnswer {
            get {
                return ResourceManager.GetString("Membership_WrongAnswer", resourceCulture);
            }
        }


        internal static string Membership_WrongPassword {
            get {
                return ResourceManager.GetString("Membership_WrongPassword", resourceCulture);
            }
        }


        internal static string MembershipProvider_Name {
            get {
                // MembershipProvider_Name sorts after the Membership_ keys because the underscore
                // comes before p in the ordering.
                return ResourceManager.GetString("MembershipProvider_Name", resourceCulture);
            }
        }


        internal static string MembershipSqlProvider_description {
            get {
                return ResourceManager.GetString("MembershipSqlProvider_description", resourceCulture);
            }
        }


        internal static string Menu_Bindings {
            get {
                // This begins the Menu_ keys, which sort after Membership because n follows m at
                // the third letter.
                return ResourceManager.GetString("Menu_Bindings", resourceCulture);
            }
        }


        internal static string Menu_DataSourceReturnedNullView {
            get {
                // The getter adds nothing to the looked-up text. Any details a caller wants in it
                // are inserted by that caller.
                return ResourceManager.GetString("Menu_DataSourceReturnedNullView", resourceCulture);
            }
        }


        internal static string Menu_DesignTimeDummyItemText {
            get {
                return ResourceManager.GetString("Menu_DesignTimeDummyItemText", resourceCulture);
            }
        }


        internal static string Menu_DisappearAfter {
            get {
                return ResourceManager.GetString("Menu_DisappearAfter", resourceCulture);
            }
        }


        internal static string Menu_DynamicBottomSeparatorImageUrl {
            get {
                // This is the first of several keys that start "Menu_Dynamic". Each one is a whole
                // key, and none is built from a shared stem at run time.
                return ResourceManager.GetString("Menu_DynamicBottomSeparatorImageUrl", resourceCulture);
            }
        }


        internal static string Menu_DynamicDisplayPopOutImage {
            get {
                return ResourceManager.GetString("Menu_DynamicDisplayPopOutImage", resourceCulture);
            }
        }


        internal static string Menu_DynamicHorizontalOffset {
            get {
                return ResourceManager.GetString("Menu_DynamicHorizontalOffset", resourceCulture);
            }
        }


        internal static string Menu_DynamicHoverStyle {
            get {
                return ResourceManager.GetString("Menu_DynamicHoverStyle", resourceCulture);
            }
        }


        internal static string Menu_DynamicItemFormatString {
            get {
                return ResourceManager.GetString("Menu_DynamicItemFormatString", resourceCulture);
            }
        }


        internal static string Menu_DynamicMenuItemStyle {
            get {
                // Menu_DynamicMenuItemStyle and Menu_DynamicMenuStyle, below, differ by one word.
                // Each reads its own entry.
                return ResourceManager.GetString("Menu_DynamicMenuItemStyle", resourceCulture);
            }
        }


        internal static string Menu_DynamicMenuStyle {
            get {
                // This is the last accessor in the run. A new key that sorts later goes after it,
                // following the same getter shape.
                return ResourceManager.GetString("Menu_DynamicMenuStyle", resourceCulture);
            }
        }
    }

    #endregion SecurityClasses - SecUtilityResource
}
