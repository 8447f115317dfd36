namespace Quavilio.Support {
    internal partial class SecUtilityResource {
        
        internal static string ViewState_InvalidViewState {
            get {
                return ResourceManager.GetString("ViewState_InvalidViewState", resourceCulture);
            }
        }
        
        internal static string ViewState_InvalidViewStatePlus {
            get {
                return ResourceManager.GetString("ViewState_InvalidViewStatePlus", resourceCulture);
            }
        }
        
        internal static string ViewState_MissingViewStateField {
            get {
                return ResourceManager.GetString("ViewState_MissingViewStateField", resourceCulture);
            }
        }
        
        internal static string Virtual_codedir {
            get {
                return ResourceManager.GetString("Virtual_codedir", resourceCulture);
            }
        }
        
        internal static string Virtual_path_outside_application_not_supported {
            get {
                return ResourceManager.GetString("Virtual_path_outside_application_not_supported", resourceCulture);
            }
        }
        
        internal static string VirtualPath_AllowAbsolutePath {
            get {
                return ResourceManager.GetString("VirtualPath_AllowAbsolutePath", resourceCulture);
            }
        }
        
        internal static string VirtualPath_AllowAppRelativePath {
            get {
                return ResourceManager.GetString("VirtualPath_AllowAppRelativePath", resourceCulture);
            }
        }
        
        internal static string VirtualPath_AllowRelativePath {
            get {
                return ResourceManager.GetString("VirtualPath_AllowRelativePath", resourceCulture);
            }
        }
        
        internal static string VirtualPath_CantMakeAppAbsolute {
            get {
                return ResourceManager.GetString("VirtualPath_CantMakeAppAbsolute", resourceCulture);
            }
        }
        
        internal static string VirtualPath_CantMakeAppRelative {
            get {
                return ResourceManager.GetString("VirtualPath_CantMakeAppRelative", resourceCulture);
            }
        }
        
        internal static string VirtualPath_Length_Zero {
            get {
                return ResourceManager.GetString("VirtualPath_Length_Zero", resourceCulture);
            }
        }
        
        internal static string WebControl_AccessKey {
            get {
                return ResourceManager.GetString("WebControl_AccessKey", resourceCulture);
            }
        }
        
        internal static string WebControl_Attributes {
            get {
                return ResourceManager.GetString("WebControl_Attributes", resourceCulture);
            }
        }
        
        internal static string WebControl_BackColor {
            get {
                return ResourceManager.GetString("WebControl_BackColor", resourceCulture);
            }
        }
        
        internal static string WebControl_BackImageUrl {
            get {
                return ResourceManager.GetString("WebControl_BackImageUrl", resourceCulture);
            }
        }
        
        internal static string WebControl_BorderColor {
            get {
                return ResourceManager.GetString("WebControl_BorderColor", resourceCulture);
            }
        }
        
        internal static string WebControl_BorderStyle {
            get {
                return ResourceManager.GetString("WebControl_BorderStyle", resourceCulture);
            }
        }
        
        internal static string WebControl_BorderWidth {
            get {
                return ResourceManager.GetString("WebControl_BorderWidth", resourceCulture);
            }
        }
        
        internal static string WebControl_CantFindProvider {
            get {
                return ResourceManager.GetString("WebControl_CantFindProvider", resourceCulture);
            }
        }
        
        internal static string WebControl_CaptionAlign {
            get {
                return ResourceManager.GetString("WebControl_CaptionAlign", resourceCulture);
            }
        }
        
        internal static string WebControl_CommandArgument {
            get {
                return ResourceManager.GetString("WebControl_CommandArgument", resourceCulture);
            }
        }
        
        internal static string WebControl_CommandName {
            get {
                return ResourceManager.GetString("WebControl_CommandName", resourceCulture);
            }
        }
        
        internal static string WebControl_ControlStyle {
            get {
                return ResourceManager.GetString("WebControl_ControlStyle", resourceCulture);
            }
        }
        
        internal static string WebControl_ControlStyleCreated {
            get {
                return ResourceManager.GetString("WebControl_ControlStyleCreated", resourceCulture);
            }
        }
        
        internal static string WebControl_CSSClassName {
            get {
                return ResourceManager.GetString("WebControl_CSSClassName", resourceCulture);
            }
        }
        
        internal static string WebControl_Enabled {
            get {
                return ResourceManager.GetString("WebControl_Enabled", resourceCulture);
            }
        }
        
        internal static string WebControl_FailureTextStyle {
            get {
                return ResourceManager.GetString("WebControl_FailureTextStyle", resourceCulture);
            }
        }
        
        internal static string WebControl_Font {
            get {
                return ResourceManager.GetString("WebControl_Font", resourceCulture);
            }
        }
        
        internal static string WebControl_ForeColor {
            get {
                return ResourceManager.GetString("WebControl_ForeColor", resourceCulture);
            }
        }
        
        internal static string WebControl_HeaderStyle {
            get {
                return ResourceManager.GetString("WebControl_HeaderStyle", resourceCulture);
            }
        }
        
        internal static string WebControl_HeaderTemplate {
            get {
                return ResourceManager.GetString("WebControl_HeaderTemplate", resourceCulture);
            }
        }
        
        internal static string WebControl_Height {
            get {
                return ResourceManager.GetString("WebControl_Height", resourceCulture);
            }
        }
        
        internal static string WebControl_HorizontalAlign {
            get {
                return ResourceManager.GetString("WebControl_HorizontalAlign", resourceCulture);
            }
        }
        
        internal static string WebControl_HyperLinkStyle {
            get {
                return ResourceManager.GetString("WebControl_HyperLinkStyle", resourceCulture);
            }
        }
        
        internal static string WebControl_InstructionText {
            get {
                return ResourceManager.GetString("WebControl_InstructionText", resourceCulture);
            }
        }
        
        internal static string WebControl_InstructionTextStyle {
            get {
                return ResourceManager.GetString("WebControl_InstructionTextStyle", resourceCulture);
            }
        }
        
        internal static string WebControl_InvalidAccessKey {
            get {
                return ResourceManager.GetString("WebControl_InvalidAccessKey", resourceCulture);
            }
        }
        
        internal static string WebControl_PagerStyle {
            get {
                return ResourceManager.GetString("WebControl_PagerStyle", resourceCulture);
            }
        }
        
        internal static string WebControl_RepeatLayout {
            get {
                return ResourceManager.GetString("WebControl_RepeatLayout", resourceCulture);
            }
        }
        
        internal static string WebControl_SelectedIndex {
            get {
                return ResourceManager.GetString("WebControl_SelectedIndex", resourceCulture);
            }
        }
        
        internal static string WebControl_SkipLinkText {
            get {
                return ResourceManager.GetString("WebControl_SkipLinkText", resourceCulture);
            }
        }
        
        internal static string WebControl_Style {
            get {
                return ResourceManager.GetString("WebControl_Style", resourceCulture);
            }
        }
        
        internal static string WebControl_TabIndex {
            get {
                return ResourceManager.GetString("WebControl_TabIndex", resourceCulture);
            }
        }
        
        internal static string WebControl_TextAlign {
            get {
                return ResourceManager.GetString("WebControl_TextAlign", resourceCulture);
            }
        }
        
        internal static string WebControl_Tooltip {
            get {
                return ResourceManager.GetString("WebControl_Tooltip", resourceCulture);
            }
        }
        
        internal static string WebControl_Width {
            get {
                return ResourceManager.GetString("WebControl_Width", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownBinDirChangeOrDirectoryRename {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownBinDirChangeOrDirectoryRename", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownBrowsersDirChangeOrDirectoryRename {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownBrowsersDirChangeOrDirectoryRename", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownChangeInGlobalAsax {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownChangeInGlobalAsax", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownChangeInSecurityPolicyFile {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownChangeInSecurityPolicyFile", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownCodeDirChangeOrDirectoryRename {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownCodeDirChangeOrDirectoryRename", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownConfigurationChange {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownConfigurationChange", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownHostingEnvironment {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownHostingEnvironment", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownHttpRuntimeClose {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownHttpRuntimeClose", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownIdleTimeout {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownIdleTimeout", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownInitializationError {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownInitializationError", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownMaxRecompilationsReached {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownMaxRecompilationsReached", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownPhysicalApplicationPathChanged {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownPhysicalApplicationPathChanged", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownResourcesDirChangeOrDirectoryRename {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownResourcesDirChangeOrDirectoryRename", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownUnknown {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownUnknown", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ApplicationShutdownUnloadAppDomainCalled {
            get {
                return ResourceManager.GetString("Webevent_detail_ApplicationShutdownUnloadAppDomainCalled", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_ExpiredTicketFailure {
            get {
                return ResourceManager.GetString("Webevent_detail_ExpiredTicketFailure", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_InvalidTicketFailure {
            get {
                return ResourceManager.GetString("Webevent_detail_InvalidTicketFailure", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_InvalidViewState {
            get {
                return ResourceManager.GetString("Webevent_detail_InvalidViewState", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_InvalidViewStateMac {
            get {
                return ResourceManager.GetString("Webevent_detail_InvalidViewStateMac", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_SqlProviderEventsDropped {
            get {
                return ResourceManager.GetString("Webevent_detail_SqlProviderEventsDropped", resourceCulture);
            }
        }
        
        internal static string Webevent_detail_StateServerConnectionError {
            get {
                return ResourceManager.GetString("Webevent_detail_StateServerConnectionError", resourceCulture);
            }
        }
        
        internal static string Webevent_event_account_name {
            get {
                return ResourceManager.GetString("Webevent_event_account_name", resourceCulture);
            }
        }
        
        internal static string Webevent_event_application_domain {
            get {
                return ResourceManager.GetString("Webevent_event_application_domain", resourceCulture);
            }
        }
        
        internal static string Webevent_event_application_domain_count {
            get {
                return ResourceManager.GetString("Webevent_event_application_domain_count", resourceCulture);
            }
        }
        
        internal static string Webevent_event_application_information {
            get {
                return ResourceManager.GetString("Webevent_event_application_information", resourceCulture);
            }
        }
        
        internal static string Webevent_event_application_path {
            get {
                return ResourceManager.GetString("Webevent_event_application_path", resourceCulture);
            }
        }
        
        internal static string Webevent_event_application_virtual_path {
            get {
                return ResourceManager.GetString("Webevent_event_application_virtual_path", resourceCulture);
            }
        }
        
        internal static string Webevent_event_authentication_type {
            get {
                return ResourceManager.GetString("Webevent_event_authentication_type", resourceCulture);
            }
        }
        
        internal static string Webevent_event_code {
            get {
                return ResourceManager.GetString("Webevent_event_code", resourceCulture);
            }
        }
        
        internal static string Webevent_event_custom_event_details {
            get {
                return ResourceManager.GetString("Webevent_event_custom_event_details", resourceCulture);
            }
        }
        
        internal static string Webevent_event_detail_code {
            get {
                return ResourceManager.GetString("Webevent_event_detail_code", resourceCulture);
            }
        }
        
        internal static string WebEvent_event_email_subject {
            get {
                return ResourceManager.GetString("WebEvent_event_email_subject", resourceCulture);
            }
        }
        
        internal static string WebEvent_event_email_subject_template_error {
            get {
                return ResourceManager.GetString("WebEvent_event_email_subject_template_error", resourceCulture);
            }
        }
        
        internal static string Webevent_event_exception_information {
            get {
                return ResourceManager.GetString("Webevent_event_exception_information", resourceCulture);
            }
        }
        
        internal static string Webevent_event_exception_message {
            get {
                return ResourceManager.GetString("Webevent_event_exception_message", resourceCulture);
            }
        }
        
        internal static string Webevent_event_exception_type {
            get {
                return ResourceManager.GetString("Webevent_event_exception_type", resourceCulture);
            }
        }
        
        internal static string WebEvent_event_group_email_subject {
            get {
                return ResourceManager.GetString("WebEvent_event_group_email_subject", resourceCulture);
            }
        }
        
        internal static string Webevent_event_id {
            get {
                return ResourceManager.GetString("Webevent_event_id", resourceCulture);
            }
        }
        
        internal static string Webevent_event_inner_exception_information {
            get {
                return ResourceManager.GetString("Webevent_event_inner_exception_information", resourceCulture);
            }
        }
        
        internal static string Webevent_event_is_authenticated {
            get {
                return ResourceManager.GetString("Webevent_event_is_authenticated", resourceCulture);
            }
        }
        
        internal static string Webevent_event_is_impersonating {
            get {
                return ResourceManager.GetString("Webevent_event_is_impersonating", resourceCulture);
            }
        }
        
        internal static string Webevent_event_is_not_authenticated {
            get {
                return ResourceManager.GetString("Webevent_event_is_not_authenticated", resourceCulture);
            }
        }
        
        internal static string Webevent_event_is_not_impersonating {
            get {
                return ResourceManager.GetString("Webevent_event_is_not_impersonating", resourceCulture);
            }
        }
        
        internal static string Webevent_event_machine_name {
            get {
                return ResourceManager.GetString("Webevent_event_machine_name", resourceCulture);
            }
        }
        
        internal static string Webevent_event_managed_heap_size {
            get {
                return ResourceManager.GetString("Webevent_event_managed_heap_size", resourceCulture);
            }
        }
        
        internal static string Webevent_event_message {
            get {
                return ResourceManager.GetString("Webevent_event_message", resourceCulture);
            }
        }
        
        internal static string Webevent_event_name_to_authenticate {
            get {
                return ResourceManager.GetString("Webevent_event_name_to_authenticate", resourceCulture);
            }
        }
        
        internal static string Webevent_event_occurrence {
            get {
                return ResourceManager.GetString("Webevent_event_occurrence", resourceCulture);
            }
        }
        
        internal static string Webevent_event_peak_working_set {
            get {
                return ResourceManager.GetString("Webevent_event_peak_working_set", resourceCulture);
            }
        }
        
        internal static string Webevent_event_process_id {
            get {
                return ResourceManager.GetString("Webevent_event_process_id", resourceCulture);
            }
        }
        
        internal static string Webevent_event_process_information {
            get {
                return ResourceManager.GetString("Webevent_event_process_information", resourceCulture);
            }
        }
        
        internal static string Webevent_event_process_name {
            get {
                return ResourceManager.GetString("Webevent_event_process_name", resourceCulture);
            }
        }
        
        internal static string Webevent_event_process_start_time {
            get {
                return ResourceManager.GetString("Webevent_event_process_start_time", resourceCulture);
            }
        }
        
        internal static string Webevent_event_process_statistics {
            get {
                return ResourceManager.GetString("Webevent_event_process_statistics", resourceCulture);
            }
        }
        
        internal static string Webevent_event_request_information {
            get {
                return ResourceManager.GetString("Webevent_event_request_information", resourceCulture);
            }
        }
        
        internal static string Webevent_event_request_path {
            get {
                return ResourceManager.GetString("Webevent_event_request_path", resourceCulture);
            }
        }
        
        internal static string Webevent_event_request_queued {
            get {
                return ResourceManager.GetString("Webevent_event_request_queued", resourceCulture);
            }
        }
        
        internal static string Webevent_event_request_rejected {
            get {
                return ResourceManager.GetString("Webevent_event_request_rejected", resourceCulture);
            }
        }
        
        internal static string Webevent_event_request_url {
            get {
                return ResourceManager.GetString("Webevent_event_request_url", resourceCulture);
            }
        }
        
        internal static string Webevent_event_requests_executing {
            get {
                return ResourceManager.GetString("Webevent_event_requests_executing", resourceCulture);
            }
        }
        
        internal static string Webevent_event_sequence {
            get {
                return ResourceManager.GetString("Webevent_event_sequence", resourceCulture);
            }
        }
        
        internal static string Webevent_event_stack_trace {
            get {
                return ResourceManager.GetString("Webevent_event_stack_trace", resourceCulture);
            }
        }
        
        internal static string Webevent_event_thread_account_name {
            get {
                return ResourceManager.GetString("Webevent_event_thread_account_name", resourceCulture);
            }
        }
        
        internal static string Webevent_event_thread_count {
            get {
                return ResourceManager.GetString("Webevent_event_thread_count", resourceCulture);
            }
        }

        internal static string Webevent_event_thread_id {
            get {
                return ResourceManager.GetString("Webevent_event_thread_id", resourceCulture);
            }
        }
        
        internal static string Webevent_event_thread_information {
            get {
                return ResourceManager.GetString("Webevent_event_thread_information", resourceCulture);
            }
        }
        
        internal static string Webevent_event_time {
            get {
                return ResourceManager.GetString("Webevent_event_time", resourceCulture);
            }
        }
        
        internal static string Webevent_event_time_Utc {
            get {
                return ResourceManager.GetString("Webevent_event_time_Utc", resourceCulture);
            }
        }
        
        internal static string Webevent_event_trust_level {
            get {
                return ResourceManager.GetString("Webevent_event_trust_level", resourceCulture);
            }
        }
        
        internal static string Webevent_event_user {
            get {
                return ResourceManager.GetString("Webevent_event_user", resourceCulture);
            }
        }
        
        internal static string Webevent_event_user_host_address {
            get {
                return ResourceManager.GetString("Webevent_event_user_host_address", resourceCulture);
            }
        }
        
        internal static string Webevent_event_ViewStateException_information {
            get {
                return ResourceManager.GetString("Webevent_event_ViewStateException_information", resourceCulture);
            }
        }
        
        internal static string Webevent_event_working_set {
            get {
                return ResourceManager.GetString("Webevent_event_working_set", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_ApplicationCompilationEnd {
            get {
                return ResourceManager.GetString("Webevent_msg_ApplicationCompilationEnd", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_ApplicationCompilationStart {
            get {
                return ResourceManager.GetString("Webevent_msg_ApplicationCompilationStart", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_ApplicationHeartbeat {
            get {
                return ResourceManager.GetString("Webevent_msg_ApplicationHeartbeat", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_ApplicationShutdown {
            get {
                return ResourceManager.GetString("Webevent_msg_ApplicationShutdown", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_ApplicationStart {
            get {
                return ResourceManager.GetString("Webevent_msg_ApplicationStart", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditFileAuthorizationFailure {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditFileAuthorizationFailure", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditFileAuthorizationSuccess {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditFileAuthorizationSuccess", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditFormsAuthenticationFailure {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditFormsAuthenticationFailure", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditFormsAuthenticationSuccess {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditFormsAuthenticationSuccess", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditInvalidViewStateFailure {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditInvalidViewStateFailure", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditMembershipAuthenticationFailure {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditMembershipAuthenticationFailure", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditMembershipAuthenticationSuccess {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditMembershipAuthenticationSuccess", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditUnhandledAccessException {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditUnhandledAccessException", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditUnhandledSecurityException {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditUnhandledSecurityException", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditUrlAuthorizationFailure {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditUrlAuthorizationFailure", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_AuditUrlAuthorizationSuccess {
            get {
                return ResourceManager.GetString("Webevent_msg_AuditUrlAuthorizationSuccess", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_OSF_Deserialization_Binary {
            get {
                return ResourceManager.GetString("Webevent_msg_OSF_Deserialization_Binary", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_OSF_Deserialization_String {
            get {
                return ResourceManager.GetString("Webevent_msg_OSF_Deserialization_String", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_OSF_Deserialization_Type {
            get {
                return ResourceManager.GetString("Webevent_msg_OSF_Deserialization_Type", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_Property_Deserialization {
            get {
                return ResourceManager.GetString("Webevent_msg_Property_Deserialization", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_RequestTransactionAbort {
            get {
                return ResourceManager.GetString("Webevent_msg_RequestTransactionAbort", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_RequestTransactionComplete {
            get {
                return ResourceManager.GetString("Webevent_msg_RequestTransactionComplete", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_RuntimeErrorPostTooLarge {
            get {
                return ResourceManager.GetString("Webevent_msg_RuntimeErrorPostTooLarge", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_RuntimeErrorRequestAbort {
            get {
                return ResourceManager.GetString("Webevent_msg_RuntimeErrorRequestAbort", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_RuntimeErrorUnhandledException {
            get {
                return ResourceManager.GetString("Webevent_msg_RuntimeErrorUnhandledException", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_RuntimeErrorValidationFailure {
            get {
                return ResourceManager.GetString("Webevent_msg_RuntimeErrorValidationFailure", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_RuntimeErrorViewStateFailure {
            get {
                return ResourceManager.GetString("Webevent_msg_RuntimeErrorViewStateFailure", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_WebErrorCompilationError {
            get {
                return ResourceManager.GetString("Webevent_msg_WebErrorCompilationError", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_WebErrorConfigurationError {
            get {
                return ResourceManager.GetString("Webevent_msg_WebErrorConfigurationError", resourceCulture);
            }
        }
        
        internal static string Webevent_msg_WebErrorParserError {
            get {
                return ResourceManager.GetString("Webevent_msg_WebErrorParserError", resourceCulture);
            }
        }
        
        internal static string WebPageTraceListener_Event {
            get {
                return ResourceManager.GetString("WebPageTraceListener_Event", resourceCulture);
            }
        }
        
        internal static string WebPart_AllowClose {
            get {
                return ResourceManager.GetString("WebPart_AllowClose", resourceCulture);
            }
        }
        
        internal static string WebPart_AllowConnect {
            get {
                return ResourceManager.GetString("WebPart_AllowConnect", resourceCulture);
            }
        }
        
        internal static string WebPart_AllowEdit {
            get {
                return ResourceManager.GetString("WebPart_AllowEdit", resourceCulture);
            }
        }
        
        internal static string WebPart_AllowHide {
            get {
                return ResourceManager.GetString("WebPart_AllowHide", resourceCulture);
            }
        }
        
        internal static string WebPart_AllowMinimize {
            get {
                return ResourceManager.GetString("WebPart_AllowMinimize", resourceCulture);
            }
        }
        
        internal static string WebPart_AllowZoneChange {
            get {
                return ResourceManager.GetString("WebPart_AllowZoneChange", resourceCulture);
            }
        }
        
        internal static string WebPart_AuthorizationFilter {
            get {
                return ResourceManager.GetString("WebPart_AuthorizationFilter", resourceCulture);
            }
        }
        
        internal static string WebPart_BadUrl {
            get {
                return ResourceManager.GetString("WebPart_BadUrl", resourceCulture);
            }
        }
        
        internal static string WebPart_CantSetExportMode {
            get {
                return ResourceManager.GetString("WebPart_CantSetExportMode", resourceCulture);
            }
        }
        
        internal static string WebPart_CatalogIconImageUrl {
            get {
                return ResourceManager.GetString("WebPart_CatalogIconImageUrl", resourceCulture);
            }
        }
        
        internal static string WebPart_Collection_DuplicateID {
            get {
                return ResourceManager.GetString("WebPart_Collection_DuplicateID", resourceCulture);
            }
        }
        
        internal static string WebPart_DefaultImportErrorMessage {
            get {
                return ResourceManager.GetString("WebPart_DefaultImportErrorMessage", resourceCulture);
            }
        }
        
        internal static string WebPart_ErrorFormatString {
            get {
                return ResourceManager.GetString("WebPart_ErrorFormatString", resourceCulture);
            }
        }
        
        internal static string WebPart_ExportMode {
            get {
                return ResourceManager.GetString("WebPart_ExportMode", resourceCulture);
            }
        }
        
        internal static string WebPart_HelpMode {
            get {
                return ResourceManager.GetString("WebPart_HelpMode", resourceCulture);
            }
        }
        
        internal static string WebPart_HelpUrl {
            get {
                return ResourceManager.GetString("WebPart_HelpUrl", resourceCulture);
            }
        }
        
        internal static string WebPart_Hidden {
            get {
                return ResourceManager.GetString("WebPart_Hidden", resourceCulture);
            }
        }
        
        internal static string WebPart_HiddenFormatString {
            get {
                return ResourceManager.GetString("WebPart_HiddenFormatString", resourceCulture);
            }
        }
        
        internal static string WebPart_ImportErrorInvalidVersion {
            get {
                return ResourceManager.GetString("WebPart_ImportErrorInvalidVersion", resourceCulture);
            }
        }
        
        internal static string WebPart_ImportErrorMessage {
            get {
                return ResourceManager.GetString("WebPart_ImportErrorMessage", resourceCulture);
            }
        }
        
        internal static string WebPart_ImportErrorNoVersion {
            get {
                return ResourceManager.GetString("WebPart_ImportErrorNoVersion", resourceCulture);
            }
        }
        
        internal static string WebPart_NonWebPart {
            get {
                return ResourceManager.GetString("WebPart_NonWebPart", resourceCulture);
            }
        }
        
        internal static string WebPart_NotStandalone {
            get {
                return ResourceManager.GetString("WebPart_NotStandalone", resourceCulture);
            }
        }
        
        internal static string WebPart_OnlyStandalone {
            get {
                return ResourceManager.GetString("WebPart_OnlyStandalone", resourceCulture);
            }
        }
        
        internal static string WebPart_SetZoneTemplateTooLate {
            get {
                return ResourceManager.GetString("WebPart_SetZoneTemplateTooLate", resourceCulture);
            }
        }
        
        internal static string WebPart_TitleIconImageUrl {
            get {
                return ResourceManager.GetString("WebPart_TitleIconImageUrl", resourceCulture);
            }
        }
        
        internal static string WebPart_TitleUrl {
            get {
                return ResourceManager.GetString("WebPart_TitleUrl", resourceCulture);
            }
        }
        
        internal static string WebPartActionVerb_CantSetChecked {
            get {
                return ResourceManager.GetString("WebPartActionVerb_CantSetChecked", resourceCulture);
            }
        }
        
        internal static string WebPartBrowseModeVerb_Description {
            get {
                return ResourceManager.GetString("WebPartBrowseModeVerb_Description", resourceCulture);
            }
        }
        
        internal static string WebPartBrowseModeVerb_Text {
            get {
                return ResourceManager.GetString("WebPartBrowseModeVerb_Text", resourceCulture);
            }
        }
        
        internal static string WebPartCatalogAddVerb_Description {
            get {
                return ResourceManager.GetString("WebPartCatalogAddVerb_Description", resourceCulture);
            }
        }
        
        internal static string WebPartCatalogAddVerb_Text {
            get {
                return ResourceManager.GetString("WebPartCatalogAddVerb_Text", resourceCulture);
            }
        }
        
        internal static string WebPartCatalogCloseVerb_Description {
            get {
                return ResourceManager.GetString("WebPartCatalogCloseVerb_Description", resourceCulture);
            }
        }
        
        internal static string WebPartCatalogCloseVerb_Text {
            get {
                return ResourceManager.GetString("WebPartCatalogCloseVerb_Text", resourceCulture);
            }
        }
        
        internal static string WebPartCatalogModeVerb_Description {
            get {
                return ResourceManager.GetString("WebPartCatalogModeVerb_Description", resourceCulture);
            }
        }
        
        internal static string WebPartCatalogModeVerb_Text {
            get {
                return ResourceManager.GetString("WebPartCatalogModeVerb_Text", resourceCulture);
            }
        }
        
        internal static string WebPartChrome_ConfirmExportSensitive {
            get {
                return ResourceManager.GetString("WebPartChrome_ConfirmExportSensitive", resourceCulture);
            }
        }
        
        internal static string WebPartCloseVerb_Description {
            get {
                return ResourceManager.GetString("WebPartCloseVerb_Description", resourceCulture);
            }
        }
        
        internal static string WebPartCloseVerb_Text {
            get {
                return ResourceManager.GetString("WebPartCloseVerb_Text", resourceCulture);
            }
        }
        
        internal static string WebPartConnection_ConsumerIDNotSet {
            get {
                return ResourceManager.GetString("WebPartConnection_ConsumerIDNotSet", resourceCulture);
            }
        }
    }
}
