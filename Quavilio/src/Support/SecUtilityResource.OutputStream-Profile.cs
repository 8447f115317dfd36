/*
 * Exposes localized strings as static read-only properties, each returning the resource entry
 * whose key is spelled exactly like the property's own name. Every getter passes that key,
 * together with the class's resourceCulture value, to ResourceManager.GetString, so each read does
 * a fresh lookup and nothing is cached in this part of the class. ResourceManager and
 * resourceCulture are declared in another part of this partial class. This part reads them but
 * adds no state of its own. The members are ordered by key, compared without regard to case and
 * with underscore sorting before letters.
 */
namespace Quavilio.Support {
    internal partial class SecUtilityResource {

        /// <summary>
        /// The key literal is the only link to the resource entry. Renaming the property with a
        /// refactoring tool leaves the literal unchanged, so the lookup keeps working. Editing the
        /// literal alone makes the getter read a different entry. A key found in no culture makes
        /// GetString return null rather than throw, so a misspelt key only shows up when a caller
        /// uses the result.
        /// </summary>
        internal static string OutputStream_NotAvail {
            get {
                return ResourceManager.GetString("OutputStream_NotAvail", resourceCulture);
            }
        }

        /// <summary>
        /// When resourceCulture is null, GetString resolves against the calling thread's
        /// CurrentUICulture. Two threads with different UI cultures can therefore get different
        /// text from this same property. A non-null resourceCulture makes every getter here read
        /// that one culture instead.
        /// </summary>
        internal static string Page_CallBackError {
            get {
                return ResourceManager.GetString("Page_CallBackError", resourceCulture);
            }
        }

        /// <summary>
        /// Resource key lookup is case-sensitive unless the manager is told to ignore case. The
        /// literal "Page_CallBackInvalid" must match the stored key letter for letter, not just the
        /// property name as written.
        /// </summary>
        internal static string Page_CallBackInvalid {
            get {
                return ResourceManager.GetString("Page_CallBackInvalid", resourceCulture);
            }
        }

        /// <summary>
        /// If the requested culture has no entry for this key, the lookup falls back through the
        /// parent cultures to the neutral resources, for example fr-CA, then fr, then neutral. A
        /// partial translation therefore still returns text rather than null.
        /// </summary>
        internal static string Page_CallBackTargetInvalid {
            get {
                return ResourceManager.GetString("Page_CallBackTargetInvalid", resourceCulture);
            }
        }

        internal static string Page_ClientTarget {
            get {
                return ResourceManager.GetString("Page_ClientTarget", resourceCulture);
            }
        }

        /// <summary>
        /// Each getter is a single call with no try/catch. Any exception GetString raises, such as
        /// when no resource set can be found for the culture or its fallbacks, reaches the caller
        /// of this property unchanged.
        /// </summary>
        internal static string Page_ControlState_ControlCannotBeNull {
            get {
                return ResourceManager.GetString("Page_ControlState_ControlCannotBeNull", resourceCulture);
            }
        }

        /// <summary>
        /// Because the value is looked up on every read, a caller that stores the returned string
        /// keeps the culture's text from that moment. It will not see a later change to
        /// resourceCulture or to the thread's UI culture.
        /// </summary>
        internal static string Page_Error {
            get {
                return ResourceManager.GetString("Page_Error", resourceCulture);
            }
        }

        /// <summary>
        /// Page_Error and Page_ErrorPage are separate keys. A resource file that defines only one
        /// of them leaves the other getter returning null, or the fallback culture's text,
        /// independently.
        /// </summary>
        internal static string Page_ErrorPage {
            get {
                return ResourceManager.GetString("Page_ErrorPage", resourceCulture);
            }
        }

        /// <summary>
        /// Reading this inside a loop repeats the resource lookup each time. Holding the result in
        /// a local gives the same text for the same culture, since strings are immutable.
        /// </summary>
        internal static string Page_Illegal_AsyncTimeout {
            get {
                return ResourceManager.GetString("Page_Illegal_AsyncTimeout", resourceCulture);
            }
        }

        /// <summary>
        /// Like every member here, this property is internal and static. Code elsewhere in the
        /// assembly reads it without an instance of SecUtilityResource, and code outside the
        /// assembly cannot reach it directly.
        /// </summary>
        internal static string Page_Illegal_MaxPageStateFieldLength {
            get {
                return ResourceManager.GetString("Page_Illegal_MaxPageStateFieldLength", resourceCulture);
            }
        }

        internal static string Page_MissingDataBindingContext {
            get {
                return ResourceManager.GetString("Page_MissingDataBindingContext", resourceCulture);
            }
        }

        /// <summary>
        /// Adding a message means adding both a resource entry under the key and a getter like this
        /// one. A getter added without its entry still compiles, but it returns null at run time
        /// unless a fallback culture holds the key.
        /// </summary>
        internal static string Page_MustCallBeforeAndDuringPreRender {
            get {
                return ResourceManager.GetString("Page_MustCallBeforeAndDuringPreRender", resourceCulture);
            }
        }

        internal static string Page_OnAbortTransaction {
            get {
                return ResourceManager.GetString("Page_OnAbortTransaction", resourceCulture);
            }
        }

        internal static string Page_OnCommitTransaction {
            get {
                return ResourceManager.GetString("Page_OnCommitTransaction", resourceCulture);
            }
        }

        /// <summary>
        /// The lower-case words inside this key are part of the key itself. Normalizing the
        /// property name's casing must not be carried into the literal, or the case-sensitive
        /// lookup stops matching.
        /// </summary>
        internal static string Page_scope_in_global_asax {
            get {
                return ResourceManager.GetString("Page_scope_in_global_asax", resourceCulture);
            }
        }

        /// <summary>
        /// The eight Page_theme_ members run from Page_theme_default_theme_already_defined to
        /// Page_theme_skinID_already_defined. Each one reads its own key, so a missing translation
        /// for one leaves its siblings unaffected.
        /// </summary>
        internal static string Page_theme_default_theme_already_defined {
            get {
                return ResourceManager.GetString("Page_theme_default_theme_already_defined", resourceCulture);
            }
        }

        internal static string Page_theme_invalid_name {
            get {
                return ResourceManager.GetString("Page_theme_invalid_name", resourceCulture);
            }
        }

        internal static string Page_theme_not_found {
            get {
                return ResourceManager.GetString("Page_theme_not_found", resourceCulture);
            }
        }

        internal static string Page_theme_only_controls_allowed {
            get {
                return ResourceManager.GetString("Page_theme_only_controls_allowed", resourceCulture);
            }
        }

        internal static string Page_theme_requires_page_header {
            get {
                return ResourceManager.GetString("Page_theme_requires_page_header", resourceCulture);
            }
        }

        internal static string Page_theme_skin_file {
            get {
                return ResourceManager.GetString("Page_theme_skin_file", resourceCulture);
            }
        }

        internal static string Page_theme_skinID_already_defined {
            get {
                return ResourceManager.GetString("Page_theme_skinID_already_defined", resourceCulture);
            }
        }

        /// <summary>
        /// Under the ordering used here, Page_Title_Requires_Head sorts before
        /// PageAdapter_MustHaveFormRunatServer because underscore sorts ahead of letters. A new
        /// Page_ key belongs above the PageAdapter_ entries.
        /// </summary>
        internal static string Page_Title_Requires_Head {
            get {
                return ResourceManager.GetString("Page_Title_Requires_Head", resourceCulture);
            }
        }

        /// <summary>
        /// The two PageAdapter_ getters read distinct keys. Removing the resource entry behind one
        /// of them still compiles, and that getter then returns null or fallback text.
        /// </summary>
        internal static string PageAdapter_MustHaveFormRunatServer {
            get {
                return ResourceManager.GetString("PageAdapter_MustHaveFormRunatServer", resourceCulture);
            }
        }

        internal static string PageAdapter_RenderDelegateMustBeInServerForm {
            get {
                return ResourceManager.GetString("PageAdapter_RenderDelegateMustBeInServerForm", resourceCulture);
            }
        }

        /// <summary>
        /// PageCatalogPart_PartTitle, PagedDataSource_Cannot_Get_Count and the PageIndex_ keys sort
        /// by letters after "Page", ignoring case, so "PageC" comes before "Paged" and "Paged"
        /// before "PageI".
        /// </summary>
        internal static string PageCatalogPart_PartTitle {
            get {
                return ResourceManager.GetString("PageCatalogPart_PartTitle", resourceCulture);
            }
        }

        internal static string PagedDataSource_Cannot_Get_Count {
            get {
                return ResourceManager.GetString("PagedDataSource_Cannot_Get_Count", resourceCulture);
            }
        }

        /// <summary>
        /// PageIndex_bad and PageIndex_PageSize_bad share a prefix but are unrelated lookups.
        /// Editing one entry's text changes nothing the other returns.
        /// </summary>
        internal static string PageIndex_bad {
            get {
                return ResourceManager.GetString("PageIndex_bad", resourceCulture);
            }
        }

        internal static string PageIndex_PageSize_bad {
            get {
                return ResourceManager.GetString("PageIndex_PageSize_bad", resourceCulture);
            }
        }

        /// <summary>
        /// Ten PagerSettings_ getters follow, from FirstPageImageUrl to PreviousPageText, each
        /// bound to a key of the same spelling. A caller needing all ten does ten separate lookups.
        /// </summary>
        internal static string PagerSettings_FirstPageImageUrl {
            get {
                return ResourceManager.GetString("PagerSettings_FirstPageImageUrl", resourceCulture);
            }
        }

        internal static string PagerSettings_FirstPageText {
            get {
                return ResourceManager.GetString("PagerSettings_FirstPageText", resourceCulture);
            }
        }

        internal static string PagerSettings_LastPageImageUrl {
            get {
                return ResourceManager.GetString("PagerSettings_LastPageImageUrl", resourceCulture);
            }
        }

        internal static string PagerSettings_LastPageText {
            get {
                return ResourceManager.GetString("PagerSettings_LastPageText", resourceCulture);
            }
        }

        internal static string PagerSettings_Mode {
            get {
                return ResourceManager.GetString("PagerSettings_Mode", resourceCulture);
            }
        }

        internal static string PagerSettings_NextPageImageUrl {
            get {
                return ResourceManager.GetString("PagerSettings_NextPageImageUrl", resourceCulture);
            }
        }

        internal static string PagerSettings_NextPageText {
            get {
                return ResourceManager.GetString("PagerSettings_NextPageText", resourceCulture);
            }
        }

        internal static string PagerSettings_PageButtonCount {
            get {
                return ResourceManager.GetString("PagerSettings_PageButtonCount", resourceCulture);
            }
        }

        internal static string PagerSettings_PreviousPageImageUrl {
            get {
                return ResourceManager.GetString("PagerSettings_PreviousPageImageUrl", resourceCulture);
            }
        }

        internal static string PagerSettings_PreviousPageText {
            get {
                return ResourceManager.GetString("PagerSettings_PreviousPageText", resourceCulture);
            }
        }

        /// <summary>
        /// PagerStyle_Position and PagerStyle_Visible sort after PagerSettings_ because "St"
        /// follows "Se". Both come before PageSize_bad because the comparison ignores case and
        /// "pager" precedes "pages".
        /// </summary>
        internal static string PagerStyle_Position {
            get {
                return ResourceManager.GetString("PagerStyle_Position", resourceCulture);
            }
        }

        internal static string PagerStyle_Visible {
            get {
                return ResourceManager.GetString("PagerStyle_Visible", resourceCulture);
            }
        }

        /// <summary>
        /// PageSize_bad is a separate key from PageIndex_PageSize_bad above. The two can carry
        /// different text and fail to resolve independently.
        /// </summary>
        internal static string PageSize_bad {
            get {
                return ResourceManager.GetString("PageSize_bad", resourceCulture);
            }
        }

        /// <summary>
        /// This entry closes the Page-prefixed block. Panel_ keys follow because "Pan" sorts after
        /// "Pag".
        /// </summary>
        internal static string PageStatePersister_PageCannotBeNull {
            get {
                return ResourceManager.GetString("PageStatePersister_PageCannotBeNull", resourceCulture);
            }
        }

        /// <summary>
        /// Eight Panel_ getters run from Panel_AllowPaginate to Panel_Wrap. None depends on
        /// another, so the order in which callers read them does not matter.
        /// </summary>
        internal static string Panel_AllowPaginate {
            get {
                return ResourceManager.GetString("Panel_AllowPaginate", resourceCulture);
            }
        }

        internal static string Panel_BackImageUrl {
            get {
                return ResourceManager.GetString("Panel_BackImageUrl", resourceCulture);
            }
        }

        internal static string Panel_DefaultButton {
            get {
                return ResourceManager.GetString("Panel_DefaultButton", resourceCulture);
            }
        }

        internal static string Panel_Direction {
            get {
                return ResourceManager.GetString("Panel_Direction", resourceCulture);
            }
        }

        internal static string Panel_GroupingText {
            get {
                return ResourceManager.GetString("Panel_GroupingText", resourceCulture);
            }
        }

        internal static string Panel_HorizontalAlign {
            get {
                return ResourceManager.GetString("Panel_HorizontalAlign", resourceCulture);
            }
        }

        internal static string Panel_ScrollBars {
            get {
                return ResourceManager.GetString("Panel_ScrollBars", resourceCulture);
            }
        }

        internal static string Panel_Wrap {
            get {
                return ResourceManager.GetString("Panel_Wrap", resourceCulture);
            }
        }

        /// <summary>
        /// The Parameter_ keys mix lower-case and capitalized suffixes, for example
        /// Parameter_array_empty and Parameter_ConvertEmptyStringToNull. They are ordered ignoring
        /// case, which is why "collection" precedes "ConvertEmptyStringToNull".
        /// </summary>
        internal static string Parameter_array_empty {
            get {
                return ResourceManager.GetString("Parameter_array_empty", resourceCulture);
            }
        }

        internal static string Parameter_can_not_be_empty {
            get {
                return ResourceManager.GetString("Parameter_can_not_be_empty", resourceCulture);
            }
        }

        internal static string Parameter_can_not_contain_comma {
            get {
                return ResourceManager.GetString("Parameter_can_not_contain_comma", resourceCulture);
            }
        }

        internal static string Parameter_collection_empty {
            get {
                return ResourceManager.GetString("Parameter_collection_empty", resourceCulture);
            }
        }

        internal static string Parameter_ConvertEmptyStringToNull {
            get {
                return ResourceManager.GetString("Parameter_ConvertEmptyStringToNull", resourceCulture);
            }
        }

        internal static string Parameter_DefaultValue {
            get {
                return ResourceManager.GetString("Parameter_DefaultValue", resourceCulture);
            }
        }

        internal static string Parameter_Direction {
            get {
                return ResourceManager.GetString("Parameter_Direction", resourceCulture);
            }
        }

        internal static string Parameter_duplicate_array_element {
            get {
                return ResourceManager.GetString("Parameter_duplicate_array_element", resourceCulture);
            }
        }

        /// <summary>
        /// Parameter_Invalid, Parameter_Name and Parameter_NullOrEmpty read three distinct entries.
        /// A culture that supplies only some of them falls back per key, not for the whole group.
        /// </summary>
        internal static string Parameter_Invalid {
            get {
                return ResourceManager.GetString("Parameter_Invalid", resourceCulture);
            }
        }

        internal static string Parameter_Name {
            get {
                return ResourceManager.GetString("Parameter_Name", resourceCulture);
            }
        }

        internal static string Parameter_NullOrEmpty {
            get {
                return ResourceManager.GetString("Parameter_NullOrEmpty", resourceCulture);
            }
        }

        internal static string Parameter_Size {
            get {
                return ResourceManager.GetString("Parameter_Size", resourceCulture);
            }
        }

        internal static string Parameter_too_long {
            get {
                return ResourceManager.GetString("Parameter_too_long", resourceCulture);
            }
        }

        internal static string Parameter_Type {
            get {
                return ResourceManager.GetString("Parameter_Type", resourceCulture);
            }
        }

        /// <summary>
        /// ParameterCollection_NotParameter sorts after every Parameter_ key because underscore
        /// comes before letters. A new Parameter_ key therefore belongs above this line.
        /// </summary>
        internal static string ParameterCollection_NotParameter {
            get {
                return ResourceManager.GetString("ParameterCollection_NotParameter", resourceCulture);
            }
        }

        internal static string Parent_collections_readonly {
            get {
                return ResourceManager.GetString("Parent_collections_readonly", resourceCulture);
            }
        }

        /// <summary>
        /// Four Parser_ getters follow. Parser_Error and Parser_Error_Message are different keys
        /// even though one name extends the other, so each needs its own resource entry.
        /// </summary>
        internal static string Parser_Desc {
            get {
                return ResourceManager.GetString("Parser_Desc", resourceCulture);
            }
        }

        internal static string Parser_Error {
            get {
                return ResourceManager.GetString("Parser_Error", resourceCulture);
            }
        }

        internal static string Parser_Error_Message {
            get {
                return ResourceManager.GetString("Parser_Error_Message", resourceCulture);
            }
        }

        internal static string Parser_Source_Error {
            get {
                return ResourceManager.GetString("Parser_Source_Error", resourceCulture);
            }
        }

        /// <summary>
        /// Six Part_ getters come first, then PartChromeState_ and PartChromeType_. This follows
        /// the same rule of underscore sorting ahead of letters that places them before the
        /// prefixed families.
        /// </summary>
        internal static string Part_ChromeState {
            get {
                return ResourceManager.GetString("Part_ChromeState", resourceCulture);
            }
        }

        internal static string Part_ChromeType {
            get {
                return ResourceManager.GetString("Part_ChromeType", resourceCulture);
            }
        }

        internal static string Part_Description {
            get {
                return ResourceManager.GetString("Part_Description", resourceCulture);
            }
        }

        internal static string Part_Title {
            get {
                return ResourceManager.GetString("Part_Title", resourceCulture);
            }
        }

        internal static string Part_Unknown {
            get {
                return ResourceManager.GetString("Part_Unknown", resourceCulture);
            }
        }

        internal static string Part_Untitled {
            get {
                return ResourceManager.GetString("Part_Untitled", resourceCulture);
            }
        }

        /// <summary>
        /// PartChromeState_Minimized and PartChromeState_Normal are independent lookups. Adding
        /// another chrome state's text means adding both a key and a getter here.
        /// </summary>
        internal static string PartChromeState_Minimized {
            get {
                return ResourceManager.GetString("PartChromeState_Minimized", resourceCulture);
            }
        }

        internal static string PartChromeState_Normal {
            get {
                return ResourceManager.GetString("PartChromeState_Normal", resourceCulture);
            }
        }

        /// <summary>
        /// Five PartChromeType_ getters run from BorderOnly to TitleOnly, each resolved separately
        /// against the same culture.
        /// </summary>
        internal static string PartChromeType_BorderOnly {
            get {
                return ResourceManager.GetString("PartChromeType_BorderOnly", resourceCulture);
            }
        }

        internal static string PartChromeType_Default {
            get {
                return ResourceManager.GetString("PartChromeType_Default", resourceCulture);
            }
        }

        internal static string PartChromeType_None {
            get {
                return ResourceManager.GetString("PartChromeType_None", resourceCulture);
            }
        }

        internal static string PartChromeType_TitleAndBorder {
            get {
                return ResourceManager.GetString("PartChromeType_TitleAndBorder", resourceCulture);
            }
        }

        internal static string PartChromeType_TitleOnly {
            get {
                return ResourceManager.GetString("PartChromeType_TitleOnly", resourceCulture);
            }
        }

        /// <summary>
        /// Passport_method_failed and Passport_not_installed sort before the PassportAuthFailed
        /// keys because underscore precedes "A". The three PassportAuthFailed entries then follow,
        /// ordered by their suffixes.
        /// </summary>
        internal static string Passport_method_failed {
            get {
                return ResourceManager.GetString("Passport_method_failed", resourceCulture);
            }
        }

        internal static string Passport_not_installed {
            get {
                return ResourceManager.GetString("Passport_not_installed", resourceCulture);
            }
        }

        internal static string PassportAuthFailed {
            get {
                return ResourceManager.GetString("PassportAuthFailed", resourceCulture);
            }
        }

        internal static string PassportAuthFailed_Description {
            get {
                return ResourceManager.GetString("PassportAuthFailed_Description", resourceCulture);
            }
        }

        internal static string PassportAuthFailed_Title {
            get {
                return ResourceManager.GetString("PassportAuthFailed_Title", resourceCulture);
            }
        }

        /// <summary>
        /// Four Password_ getters precede the PasswordRecovery_ block, again because underscore
        /// sorts before "R".
        /// </summary>
        internal static string Password_does_not_match_regular_expression {
            get {
                return ResourceManager.GetString("Password_does_not_match_regular_expression", resourceCulture);
            }
        }

        internal static string Password_InvalidPasswordErrorMessage {
            get {
                return ResourceManager.GetString("Password_InvalidPasswordErrorMessage", resourceCulture);
            }
        }

        internal static string Password_need_more_non_alpha_numeric_chars {
            get {
                return ResourceManager.GetString("Password_need_more_non_alpha_numeric_chars", resourceCulture);
            }
        }

        internal static string Password_too_short {
            get {
                return ResourceManager.GetString("Password_too_short", resourceCulture);
            }
        }

        /// <summary>
        /// The PasswordRecovery_ block holds both Default-prefixed keys and keys without that
        /// prefix. For example, PasswordRecovery_DefaultSuccessText and
        /// PasswordRecovery_SuccessText read two separate entries, and changing one's text leaves
        /// the other as it was.
        /// </summary>
        internal static string PasswordRecovery_AnswerLabelText {
            get {
                return ResourceManager.GetString("PasswordRecovery_AnswerLabelText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_AnswerLookupError {
            get {
                return ResourceManager.GetString("PasswordRecovery_AnswerLookupError", resourceCulture);
            }
        }

        /// <summary>
        /// The Default-prefixed keys sit together from here to
        /// PasswordRecovery_DefaultUserNameTitleText because "De" sorts before the other suffixes
        /// used in this block.
        /// </summary>
        internal static string PasswordRecovery_DefaultAnswerLabelText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultAnswerLabelText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultAnswerRequiredErrorMessage {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultAnswerRequiredErrorMessage", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultBody {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultBody", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultGeneralFailureText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultGeneralFailureText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultQuestionFailureText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultQuestionFailureText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultQuestionInstructionText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultQuestionInstructionText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultQuestionLabelText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultQuestionLabelText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultQuestionTitleText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultQuestionTitleText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultSubject {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultSubject", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultSubmitButtonText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultSubmitButtonText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultSuccessText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultSuccessText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultUserNameFailureText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultUserNameFailureText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultUserNameInstructionText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultUserNameInstructionText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultUserNameLabelText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultUserNameLabelText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultUserNameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultUserNameRequiredErrorMessage", resourceCulture);
            }
        }

        internal static string PasswordRecovery_DefaultUserNameTitleText {
            get {
                return ResourceManager.GetString("PasswordRecovery_DefaultUserNameTitleText", resourceCulture);
            }
        }

        /// <summary>
        /// From here to PasswordRecovery_VerifyingUser come the keys without the Default prefix, in
        /// suffix order. A new key whose suffix starts with "Q" goes between
        /// PasswordRecovery_NoUserNameTextBox and PasswordRecovery_QuestionFailureText.
        /// </summary>
        internal static string PasswordRecovery_GeneralFailureText {
            get {
                return ResourceManager.GetString("PasswordRecovery_GeneralFailureText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_InvalidBorderPadding {
            get {
                return ResourceManager.GetString("PasswordRecovery_InvalidBorderPadding", resourceCulture);
            }
        }

        internal static string PasswordRecovery_MailDefinition {
            get {
                return ResourceManager.GetString("PasswordRecovery_MailDefinition", resourceCulture);
            }
        }

        internal static string PasswordRecovery_NoAnswerTextBox {
            get {
                return ResourceManager.GetString("PasswordRecovery_NoAnswerTextBox", resourceCulture);
            }
        }

        internal static string PasswordRecovery_NoUserNameTextBox {
            get {
                return ResourceManager.GetString("PasswordRecovery_NoUserNameTextBox", resourceCulture);
            }
        }

        internal static string PasswordRecovery_QuestionFailureText {
            get {
                return ResourceManager.GetString("PasswordRecovery_QuestionFailureText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_QuestionInstructionText {
            get {
                return ResourceManager.GetString("PasswordRecovery_QuestionInstructionText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_QuestionLabelText {
            get {
                return ResourceManager.GetString("PasswordRecovery_QuestionLabelText", resourceCulture);
            }
        }

        /// <summary>
        /// The Template and TemplateContainer keys for Question, Success and UserName come in pairs
        /// with separate entries. Each pair's two getters resolve independently.
        /// </summary>
        internal static string PasswordRecovery_QuestionTemplate {
            get {
                return ResourceManager.GetString("PasswordRecovery_QuestionTemplate", resourceCulture);
            }
        }

        internal static string PasswordRecovery_QuestionTemplateContainer {
            get {
                return ResourceManager.GetString("PasswordRecovery_QuestionTemplateContainer", resourceCulture);
            }
        }

        internal static string PasswordRecovery_QuestionTitleText {
            get {
                return ResourceManager.GetString("PasswordRecovery_QuestionTitleText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_RecoveryNotSupported {
            get {
                return ResourceManager.GetString("PasswordRecovery_RecoveryNotSupported", resourceCulture);
            }
        }

        internal static string PasswordRecovery_SendingMail {
            get {
                return ResourceManager.GetString("PasswordRecovery_SendingMail", resourceCulture);
            }
        }

        internal static string PasswordRecovery_SubmitButtonStyle {
            get {
                return ResourceManager.GetString("PasswordRecovery_SubmitButtonStyle", resourceCulture);
            }
        }

        internal static string PasswordRecovery_SubmitButtonType {
            get {
                return ResourceManager.GetString("PasswordRecovery_SubmitButtonType", resourceCulture);
            }
        }

        internal static string PasswordRecovery_SuccessTemplate {
            get {
                return ResourceManager.GetString("PasswordRecovery_SuccessTemplate", resourceCulture);
            }
        }

        internal static string PasswordRecovery_SuccessTemplateContainer {
            get {
                return ResourceManager.GetString("PasswordRecovery_SuccessTemplateContainer", resourceCulture);
            }
        }

        internal static string PasswordRecovery_SuccessText {
            get {
                return ResourceManager.GetString("PasswordRecovery_SuccessText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_SuccessTextStyle {
            get {
                return ResourceManager.GetString("PasswordRecovery_SuccessTextStyle", resourceCulture);
            }
        }

        internal static string PasswordRecovery_UserLookupError {
            get {
                return ResourceManager.GetString("PasswordRecovery_UserLookupError", resourceCulture);
            }
        }

        internal static string PasswordRecovery_UserNameFailureText {
            get {
                return ResourceManager.GetString("PasswordRecovery_UserNameFailureText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_UserNameInstructionText {
            get {
                return ResourceManager.GetString("PasswordRecovery_UserNameInstructionText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_UserNameLabelText {
            get {
                return ResourceManager.GetString("PasswordRecovery_UserNameLabelText", resourceCulture);
            }
        }

        internal static string PasswordRecovery_UserNameTemplate {
            get {
                return ResourceManager.GetString("PasswordRecovery_UserNameTemplate", resourceCulture);
            }
        }

        internal static string PasswordRecovery_UserNameTemplateContainer {
            get {
                return ResourceManager.GetString("PasswordRecovery_UserNameTemplateContainer", resourceCulture);
            }
        }

        internal static string PasswordRecovery_UserNameTitleText {
            get {
                return ResourceManager.GetString("PasswordRecovery_UserNameTitleText", resourceCulture);
            }
        }

        /// <summary>
        /// PasswordRecovery_VerifyingAnswer and PasswordRecovery_VerifyingUser end the block. Path_
        /// keys follow because "Path" sorts after "Pass".
        /// </summary>
        internal static string PasswordRecovery_VerifyingAnswer {
            get {
                return ResourceManager.GetString("PasswordRecovery_VerifyingAnswer", resourceCulture);
            }
        }

        internal static string PasswordRecovery_VerifyingUser {
            get {
                return ResourceManager.GetString("PasswordRecovery_VerifyingUser", resourceCulture);
            }
        }

        /// <summary>
        /// Three Path_ getters follow, each a single keyed lookup with the same culture handling as
        /// the rest of the class.
        /// </summary>
        internal static string Path_forbidden {
            get {
                return ResourceManager.GetString("Path_forbidden", resourceCulture);
            }
        }

        internal static string Path_must_be_rooted {
            get {
                return ResourceManager.GetString("Path_must_be_rooted", resourceCulture);
            }
        }

        internal static string Path_not_found {
            get {
                return ResourceManager.GetString("Path_not_found", resourceCulture);
            }
        }

        /// <summary>
        /// Five Permission_denied_ getters come next, three ending in database variants and two in
        /// table variants. Every one must match its resource key exactly, including the lower-case
        /// words.
        /// </summary>
        internal static string Permission_denied_database_disable_notification {
            get {
                return ResourceManager.GetString("Permission_denied_database_disable_notification", resourceCulture);
            }
        }

        internal static string Permission_denied_database_enable_notification {
            get {
                return ResourceManager.GetString("Permission_denied_database_enable_notification", resourceCulture);
            }
        }

        internal static string Permission_denied_database_polling {
            get {
                return ResourceManager.GetString("Permission_denied_database_polling", resourceCulture);
            }
        }

        internal static string Permission_denied_table_disable_notification {
            get {
                return ResourceManager.GetString("Permission_denied_table_disable_notification", resourceCulture);
            }
        }

        internal static string Permission_denied_table_enable_notification {
            get {
                return ResourceManager.GetString("Permission_denied_table_enable_notification", resourceCulture);
            }
        }

        /// <summary>
        /// PersonalizableTypeEntry_InvalidProperty sorts before the Personalization keys because
        /// "Personaliza" is followed by "b" here and "t" there.
        /// </summary>
        internal static string PersonalizableTypeEntry_InvalidProperty {
            get {
                return ResourceManager.GetString("PersonalizableTypeEntry_InvalidProperty", resourceCulture);
            }
        }

        /// <summary>
        /// Three PersonalizationAdmin_ getters follow, each a distinct key. Their long names leave
        /// more room for a typo between the property name and the literal, so both should be edited
        /// together.
        /// </summary>
        internal static string PersonalizationAdmin_UnexpectedPersonalizationProviderReturnValue {
            get {
                return ResourceManager.GetString("PersonalizationAdmin_UnexpectedPersonalizationProviderReturnValue", resourceCulture);
            }
        }

        internal static string PersonalizationAdmin_UnexpectedResetSharedStateReturnValue {
            get {
                return ResourceManager.GetString("PersonalizationAdmin_UnexpectedResetSharedStateReturnValue", resourceCulture);
            }
        }

        internal static string PersonalizationAdmin_UnexpectedResetUserStateReturnValue {
            get {
                return ResourceManager.GetString("PersonalizationAdmin_UnexpectedResetUserStateReturnValue", resourceCulture);
            }
        }

        /// <summary>
        /// Three PersonalizationDictionary_ getters follow. "Dictionary" sorts after "Admin", and
        /// the three are ordered among themselves by suffix.
        /// </summary>
        internal static string PersonalizationDictionary_MustBeTypeDictionaryEntryArray {
            get {
                return ResourceManager.GetString("PersonalizationDictionary_MustBeTypeDictionaryEntryArray", resourceCulture);
            }
        }

        internal static string PersonalizationDictionary_MustBeTypePersonalizationEntry {
            get {
                return ResourceManager.GetString("PersonalizationDictionary_MustBeTypePersonalizationEntry", resourceCulture);
            }
        }

        internal static string PersonalizationDictionary_MustBeTypeString {
            get {
                return ResourceManager.GetString("PersonalizationDictionary_MustBeTypeString", resourceCulture);
            }
        }

        /// <summary>
        /// Six PersonalizationProvider_ getters run from ApplicationNameExceedMaxLength to
        /// WrongType, before the PersonalizationProviderHelper_ keys because underscore precedes
        /// "H".
        /// </summary>
        internal static string PersonalizationProvider_ApplicationNameExceedMaxLength {
            get {
                return ResourceManager.GetString("PersonalizationProvider_ApplicationNameExceedMaxLength", resourceCulture);
            }
        }

        internal static string PersonalizationProvider_BadConnection {
            get {
                return ResourceManager.GetString("PersonalizationProvider_BadConnection", resourceCulture);
            }
        }

        internal static string PersonalizationProvider_CantAccess {
            get {
                return ResourceManager.GetString("PersonalizationProvider_CantAccess", resourceCulture);
            }
        }

        internal static string PersonalizationProvider_NoConnection {
            get {
                return ResourceManager.GetString("PersonalizationProvider_NoConnection", resourceCulture);
            }
        }

        internal static string PersonalizationProvider_UnknownProp {
            get {
                return ResourceManager.GetString("PersonalizationProvider_UnknownProp", resourceCulture);
            }
        }

        internal static string PersonalizationProvider_WrongType {
            get {
                return ResourceManager.GetString("PersonalizationProvider_WrongType", resourceCulture);
            }
        }

        /// <summary>
        /// Nine PersonalizationProviderHelper_ getters follow. Mixed-case suffixes such as
        /// Empty_Collection and Invalid_Less_Than_Parameter are ordered ignoring case.
        /// </summary>
        internal static string PersonalizationProviderHelper_CannotHaveCommaInString {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_CannotHaveCommaInString", resourceCulture);
            }
        }

        internal static string PersonalizationProviderHelper_Empty_Collection {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_Empty_Collection", resourceCulture);
            }
        }

        internal static string PersonalizationProviderHelper_Invalid_Less_Than_Parameter {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_Invalid_Less_Than_Parameter", resourceCulture);
            }
        }

        internal static string PersonalizationProviderHelper_More_Than_One_Path {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_More_Than_One_Path", resourceCulture);
            }
        }

        internal static string PersonalizationProviderHelper_Negative_Integer {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_Negative_Integer", resourceCulture);
            }
        }

        internal static string PersonalizationProviderHelper_No_Usernames_Set_In_Shared_Scope {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_No_Usernames_Set_In_Shared_Scope", resourceCulture);
            }
        }

        internal static string PersonalizationProviderHelper_Null_Entries {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_Null_Entries", resourceCulture);
            }
        }

        internal static string PersonalizationProviderHelper_Null_Or_Empty_String_Entries {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_Null_Or_Empty_String_Entries", resourceCulture);
            }
        }

        /// <summary>
        /// This key is one of the longest in the file. Any mismatch between it and the resource
        /// entry, even in a single underscore, makes GetString find nothing for it.
        /// </summary>
        internal static string PersonalizationProviderHelper_Trimmed_Entry_Value_Exceed_Maximum_Length {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_Trimmed_Entry_Value_Exceed_Maximum_Length", resourceCulture);
            }
        }

        internal static string PersonalizationProviderHelper_TrimmedEmptyString {
            get {
                return ResourceManager.GetString("PersonalizationProviderHelper_TrimmedEmptyString", resourceCulture);
            }
        }

        /// <summary>
        /// Two PersonalizationStateInfoCollection_ getters and one PersonalizationStateQuery_
        /// getter follow, ordered by the text after "PersonalizationState".
        /// </summary>
        internal static string PersonalizationStateInfoCollection_CouldNotAddSharedStateInfo {
            get {
                return ResourceManager.GetString("PersonalizationStateInfoCollection_CouldNotAddSharedStateInfo", resourceCulture);
            }
        }

        internal static string PersonalizationStateInfoCollection_CouldNotAddUserStateInfo {
            get {
                return ResourceManager.GetString("PersonalizationStateInfoCollection_CouldNotAddUserStateInfo", resourceCulture);
            }
        }

        internal static string PersonalizationStateQuery_IncorrectValueType {
            get {
                return ResourceManager.GetString("PersonalizationStateQuery_IncorrectValueType", resourceCulture);
            }
        }

        /// <summary>
        /// PhoneCall_InvalidPhoneNumberFormat and Physical_path_not_allowed sort after the
        /// Personalization keys because "Ph" follows "Pe".
        /// </summary>
        internal static string PhoneCall_InvalidPhoneNumberFormat {
            get {
                return ResourceManager.GetString("PhoneCall_InvalidPhoneNumberFormat", resourceCulture);
            }
        }

        internal static string Physical_path_not_allowed {
            get {
                return ResourceManager.GetString("Physical_path_not_allowed", resourceCulture);
            }
        }

        /// <summary>
        /// Polling_not_enabled_for_sql_cache and Polltime_zero_for_database_sql_cache read separate
        /// entries. "Polli" sorts before "Pollt", which fixes their order.
        /// </summary>
        internal static string Polling_not_enabled_for_sql_cache {
            get {
                return ResourceManager.GetString("Polling_not_enabled_for_sql_cache", resourceCulture);
            }
        }

        internal static string Polltime_zero_for_database_sql_cache {
            get {
                return ResourceManager.GetString("Polltime_zero_for_database_sql_cache", resourceCulture);
            }
        }

        /// <summary>
        /// PolygonHotSpot_Coordinates sorts after both Poll keys because "Poly" follows "Poll".
        /// </summary>
        internal static string PolygonHotSpot_Coordinates {
            get {
                return ResourceManager.GetString("PolygonHotSpot_Coordinates", resourceCulture);
            }
        }

        /// <summary>
        /// Postback_ctrl_not_found comes before PostBackControl_ValidationGroup because underscore
        /// precedes "C". Their differing capitalization of "Back" is part of each key and must be
        /// kept.
        /// </summary>
        internal static string Postback_ctrl_not_found {
            get {
                return ResourceManager.GetString("Postback_ctrl_not_found", resourceCulture);
            }
        }

        internal static string PostBackControl_ValidationGroup {
            get {
                return ResourceManager.GetString("PostBackControl_ValidationGroup", resourceCulture);
            }
        }

        /// <summary>
        /// Precomp_stub_file and Previous_Page_Not_Authorized follow in key order. Each is resolved
        /// against the same resourceCulture as every other getter here.
        /// </summary>
        internal static string Precomp_stub_file {
            get {
                return ResourceManager.GetString("Precomp_stub_file", resourceCulture);
            }
        }

        internal static string Previous_Page_Not_Authorized {
            get {
                return ResourceManager.GetString("Previous_Page_Not_Authorized", resourceCulture);
            }
        }

        /// <summary>
        /// Problem_reading_caps_config and Process_information_not_available are independent
        /// lookups that sort by "Prob" before "Proc".
        /// </summary>
        internal static string Problem_reading_caps_config {
            get {
                return ResourceManager.GetString("Problem_reading_caps_config", resourceCulture);
            }
        }

        internal static string Process_information_not_available {
            get {
                return ResourceManager.GetString("Process_information_not_available", resourceCulture);
            }
        }

        /// <summary>
        /// The Profile_ getters close the class part. The literal here must match the stored key
        /// exactly as written, since any change to its spelling makes the lookup return null or
        /// fallback text.
        /// </summary>
        internal static string Profile_anonoymous_not_allowed_to_set_property {
            get {
                return ResourceManager.GetString("Profile_anonoymous_not_allowed_to_set_property", resourceCulture);
            }
        }

        internal static string Profile_bad_group {
            get {
                return ResourceManager.GetString("Profile_bad_group", resourceCulture);
            }
        }

        internal static string Profile_bad_name {
            get {
                return ResourceManager.GetString("Profile_bad_name", resourceCulture);
            }
        }

        internal static string Profile_could_not_create_type {
            get {
                return ResourceManager.GetString("Profile_could_not_create_type", resourceCulture);
            }
        }

        /// <summary>
        /// Profile_default_provider_not_found and Profile_default_provider_not_specified differ
        /// only in their last word. Each reads its own entry, so both must exist in the resources
        /// for either to return culture text.
        /// </summary>
        internal static string Profile_default_provider_not_found {
            get {
                return ResourceManager.GetString("Profile_default_provider_not_found", resourceCulture);
            }
        }

        internal static string Profile_default_provider_not_specified {
            get {
                return ResourceManager.GetString("Profile_default_provider_not_specified", resourceCulture);
            }
        }
    }
}
