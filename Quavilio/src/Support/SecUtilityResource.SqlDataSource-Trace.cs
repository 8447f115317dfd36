namespace Quavilio.Support {
    using System;
    using System.Resources;
    using System.Security;

    internal partial class SecUtilityResource {
        
        internal static string SqlDataSource_InsertParameters {
            get {
                return ResourceManager.GetString("SqlDataSource_InsertParameters", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_InvalidMode {
            get {
                return ResourceManager.GetString("SqlDataSource_InvalidMode", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_NoDbPermission {
            get {
                return ResourceManager.GetString("SqlDataSource_NoDbPermission", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_ProviderName {
            get {
                return ResourceManager.GetString("SqlDataSource_ProviderName", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_SelectCommand {
            get {
                return ResourceManager.GetString("SqlDataSource_SelectCommand", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_SelectCommandType {
            get {
                return ResourceManager.GetString("SqlDataSource_SelectCommandType", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_Selected {
            get {
                return ResourceManager.GetString("SqlDataSource_Selected", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_Selecting {
            get {
                return ResourceManager.GetString("SqlDataSource_Selecting", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_SelectParameters {
            get {
                return ResourceManager.GetString("SqlDataSource_SelectParameters", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_SortParameterName {
            get {
                return ResourceManager.GetString("SqlDataSource_SortParameterName", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_SqlCacheDependencyNotSupported {
            get {
                return ResourceManager.GetString("SqlDataSource_SqlCacheDependencyNotSupported", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_UpdateCommand {
            get {
                return ResourceManager.GetString("SqlDataSource_UpdateCommand", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_UpdateCommandType {
            get {
                return ResourceManager.GetString("SqlDataSource_UpdateCommandType", resourceCulture);
            }
        }
        
        internal static string SqlDataSource_UpdateParameters {
            get {
                return ResourceManager.GetString("SqlDataSource_UpdateParameters", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceCache_SqlCacheDependency {
            get {
                return ResourceManager.GetString("SqlDataSourceCache_SqlCacheDependency", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_CacheNotSupported {
            get {
                return ResourceManager.GetString("SqlDataSourceView_CacheNotSupported", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_CommandNotificationNotSupported {
            get {
                return ResourceManager.GetString("SqlDataSourceView_CommandNotificationNotSupported", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_CouldNotCreateConnection {
            get {
                return ResourceManager.GetString("SqlDataSourceView_CouldNotCreateConnection", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_CountNotValid {
            get {
                return ResourceManager.GetString("SqlDataSourceView_CountNotValid", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_DeleteNotSupported {
            get {
                return ResourceManager.GetString("SqlDataSourceView_DeleteNotSupported", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_FilterNotSupported {
            get {
                return ResourceManager.GetString("SqlDataSourceView_FilterNotSupported", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_InsertNotSupported {
            get {
                return ResourceManager.GetString("SqlDataSourceView_InsertNotSupported", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_MissingParameters {
            get {
                return ResourceManager.GetString("SqlDataSourceView_MissingParameters", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_NoPaging {
            get {
                return ResourceManager.GetString("SqlDataSourceView_NoPaging", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_NoParameters {
            get {
                return ResourceManager.GetString("SqlDataSourceView_NoParameters", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_NoRowCount {
            get {
                return ResourceManager.GetString("SqlDataSourceView_NoRowCount", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_NoSorting {
            get {
                return ResourceManager.GetString("SqlDataSourceView_NoSorting", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_Pessimistic {
            get {
                return ResourceManager.GetString("SqlDataSourceView_Pessimistic", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_SortNotSupported {
            get {
                return ResourceManager.GetString("SqlDataSourceView_SortNotSupported", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_SortParameterRequiresStoredProcedure {
            get {
                return ResourceManager.GetString("SqlDataSourceView_SortParameterRequiresStoredProcedure", resourceCulture);
            }
        }
        
        internal static string SqlDataSourceView_UpdateNotSupported {
            get {
                return ResourceManager.GetString("SqlDataSourceView_UpdateNotSupported", resourceCulture);
            }
        }
        
        internal static string SqlError_Connection_String {
            get {
                return ResourceManager.GetString("SqlError_Connection_String", resourceCulture);
            }
        }
        
        internal static string SqlExpress_file_not_found {
            get {
                return ResourceManager.GetString("SqlExpress_file_not_found", resourceCulture);
            }
        }
        
        internal static string SqlExpress_file_not_found_in_connection_string {
            get {
                return ResourceManager.GetString("SqlExpress_file_not_found_in_connection_string", resourceCulture);
            }
        }
        
        internal static string SqlExpress_MDF_File_Auto_Creation {
            get {
                return ResourceManager.GetString("SqlExpress_MDF_File_Auto_Creation", resourceCulture);
            }
        }
        
        internal static string SqlExpress_MDF_File_Auto_Creation_1 {
            get {
                return ResourceManager.GetString("SqlExpress_MDF_File_Auto_Creation_1", resourceCulture);
            }
        }
        
        internal static string SqlExpress_MDF_File_Auto_Creation_2 {
            get {
                return ResourceManager.GetString("SqlExpress_MDF_File_Auto_Creation_2", resourceCulture);
            }
        }
        
        internal static string SqlExpress_MDF_File_Auto_Creation_3 {
            get {
                return ResourceManager.GetString("SqlExpress_MDF_File_Auto_Creation_3", resourceCulture);
            }
        }
        
        internal static string SqlExpress_MDF_File_Auto_Creation_4 {
            get {
                return ResourceManager.GetString("SqlExpress_MDF_File_Auto_Creation_4", resourceCulture);
            }
        }
        
        internal static string SqlExpress_MDF_File_Auto_Creation_MiscSectionTitle {
            get {
                return ResourceManager.GetString("SqlExpress_MDF_File_Auto_Creation_MiscSectionTitle", resourceCulture);
            }
        }
        
        internal static string SqlExpressError_CanNotWriteToDataDir_Description {
            get {
                return ResourceManager.GetString("SqlExpressError_CanNotWriteToDataDir_Description", resourceCulture);
            }
        }
        
        internal static string SqlExpressError_CanNotWriteToDataDir_Description_2 {
            get {
                return ResourceManager.GetString("SqlExpressError_CanNotWriteToDataDir_Description_2", resourceCulture);
            }
        }
        
        internal static string SqlExpressError_CanNotWriteToDataDir_Title {
            get {
                return ResourceManager.GetString("SqlExpressError_CanNotWriteToDataDir_Title", resourceCulture);
            }
        }
        
        internal static string SqlExpressError_CanNotWriteToDbfFile_Description {
            get {
                return ResourceManager.GetString("SqlExpressError_CanNotWriteToDbfFile_Description", resourceCulture);
            }
        }
        
        internal static string SqlExpressError_CanNotWriteToDbfFile_Description_2 {
            get {
                return ResourceManager.GetString("SqlExpressError_CanNotWriteToDbfFile_Description_2", resourceCulture);
            }
        }
        
        internal static string SqlExpressError_CanNotWriteToDbfFile_Title {
            get {
                return ResourceManager.GetString("SqlExpressError_CanNotWriteToDbfFile_Title", resourceCulture);
            }
        }
        
        internal static string SqlExpressError_Description_1 {
            get {
                return ResourceManager.GetString("SqlExpressError_Description_1", resourceCulture);
            }
        }
        
        internal static string SqlPersonalizationProvider_Description {
            get {
                return ResourceManager.GetString("SqlPersonalizationProvider_Description", resourceCulture);
            }
        }
        
        internal static string Src_not_available {
            get {
                return ResourceManager.GetString("Src_not_available", resourceCulture);
            }
        }
        
        internal static string Src_not_available_nodebug {
            get {
                return ResourceManager.GetString("Src_not_available_nodebug", resourceCulture);
            }
        }
        
        internal static string State_Server_detailed_error {
            get {
                return ResourceManager.GetString("State_Server_detailed_error", resourceCulture);
            }
        }
        
        internal static string State_Server_detailed_error_phase0 {
            get {
                return ResourceManager.GetString("State_Server_detailed_error_phase0", resourceCulture);
            }
        }
        
        internal static string State_Server_detailed_error_phase1 {
            get {
                return ResourceManager.GetString("State_Server_detailed_error_phase1", resourceCulture);
            }
        }
        
        internal static string State_Server_detailed_error_phase2 {
            get {
                return ResourceManager.GetString("State_Server_detailed_error_phase2", resourceCulture);
            }
        }
        
        internal static string State_Server_detailed_error_phase3 {
            get {
                return ResourceManager.GetString("State_Server_detailed_error_phase3", resourceCulture);
            }
        }
        
        internal static string StateManagedCollection_InvalidIndex {
            get {
                return ResourceManager.GetString("StateManagedCollection_InvalidIndex", resourceCulture);
            }
        }
        
        internal static string StateManagedCollection_NoKnownTypes {
            get {
                return ResourceManager.GetString("StateManagedCollection_NoKnownTypes", resourceCulture);
            }
        }
        
        internal static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string String2 {
            get {
                return ResourceManager.GetString("String2", resourceCulture);
            }
        }
        
        internal static string StringPropertyBuilder_CannotHaveChildObjects {
            get {
                return ResourceManager.GetString("StringPropertyBuilder_CannotHaveChildObjects", resourceCulture);
            }
        }
        
        internal static string StringUtil_Trimmed_String_Exceed_Maximum_Length {
            get {
                return ResourceManager.GetString("StringUtil_Trimmed_String_Exceed_Maximum_Length", resourceCulture);
            }
        }
        
        internal static string Style_BackColor {
            get {
                return ResourceManager.GetString("Style_BackColor", resourceCulture);
            }
        }
        
        internal static string Style_BorderColor {
            get {
                return ResourceManager.GetString("Style_BorderColor", resourceCulture);
            }
        }
        
        internal static string Style_BorderStyle {
            get {
                return ResourceManager.GetString("Style_BorderStyle", resourceCulture);
            }
        }
        
        internal static string Style_BorderWidth {
            get {
                return ResourceManager.GetString("Style_BorderWidth", resourceCulture);
            }
        }
        
        internal static string Style_CSSClass {
            get {
                return ResourceManager.GetString("Style_CSSClass", resourceCulture);
            }
        }
        
        internal static string Style_Font {
            get {
                return ResourceManager.GetString("Style_Font", resourceCulture);
            }
        }
        
        internal static string Style_ForeColor {
            get {
                return ResourceManager.GetString("Style_ForeColor", resourceCulture);
            }
        }
        
        internal static string Style_Height {
            get {
                return ResourceManager.GetString("Style_Height", resourceCulture);
            }
        }
        
        internal static string Style_InvalidBorderWidth {
            get {
                return ResourceManager.GetString("Style_InvalidBorderWidth", resourceCulture);
            }
        }
        
        internal static string Style_InvalidHeight {
            get {
                return ResourceManager.GetString("Style_InvalidHeight", resourceCulture);
            }
        }
        
        internal static string Style_InvalidWidth {
            get {
                return ResourceManager.GetString("Style_InvalidWidth", resourceCulture);
            }
        }
        
        internal static string Style_RegisteredStylesAreReadOnly {
            get {
                return ResourceManager.GetString("Style_RegisteredStylesAreReadOnly", resourceCulture);
            }
        }
        
        internal static string Style_Width {
            get {
                return ResourceManager.GetString("Style_Width", resourceCulture);
            }
        }
        
        internal static string StyleSheetAreadyAppliedOnControl {
            get {
                return ResourceManager.GetString("StyleSheetAreadyAppliedOnControl", resourceCulture);
            }
        }
        
        internal static string SubMenuStyle_HorizontalPadding {
            get {
                return ResourceManager.GetString("SubMenuStyle_HorizontalPadding", resourceCulture);
            }
        }
        
        internal static string SubMenuStyle_VerticalPadding {
            get {
                return ResourceManager.GetString("SubMenuStyle_VerticalPadding", resourceCulture);
            }
        }
        
        internal static string SubMenuStyleCollection_InvalidArgument {
            get {
                return ResourceManager.GetString("SubMenuStyleCollection_InvalidArgument", resourceCulture);
            }
        }
        
        internal static string Substitution_BadMethodName {
            get {
                return ResourceManager.GetString("Substitution_BadMethodName", resourceCulture);
            }
        }
        
        internal static string Substitution_CannotBeInCachedControl {
            get {
                return ResourceManager.GetString("Substitution_CannotBeInCachedControl", resourceCulture);
            }
        }
        
        internal static string Substitution_MethodNameDescr {
            get {
                return ResourceManager.GetString("Substitution_MethodNameDescr", resourceCulture);
            }
        }
        
        internal static string Substitution_NotAllowed {
            get {
                return ResourceManager.GetString("Substitution_NotAllowed", resourceCulture);
            }
        }
        
        internal static string Substitution_SiteNotAllowed {
            get {
                return ResourceManager.GetString("Substitution_SiteNotAllowed", resourceCulture);
            }
        }
        
        internal static string Success_precompile {
            get {
                return ResourceManager.GetString("Success_precompile", resourceCulture);
            }
        }
        
        internal static string Sync_not_supported {
            get {
                return ResourceManager.GetString("Sync_not_supported", resourceCulture);
            }
        }
        
        internal static string System_eventCode_not_allowed {
            get {
                return ResourceManager.GetString("System_eventCode_not_allowed", resourceCulture);
            }
        }
        
        internal static string Table_BackImageUrl {
            get {
                return ResourceManager.GetString("Table_BackImageUrl", resourceCulture);
            }
        }
        
        internal static string Table_Caption {
            get {
                return ResourceManager.GetString("Table_Caption", resourceCulture);
            }
        }
        
        internal static string Table_CellPadding {
            get {
                return ResourceManager.GetString("Table_CellPadding", resourceCulture);
            }
        }
        
        internal static string Table_CellSpacing {
            get {
                return ResourceManager.GetString("Table_CellSpacing", resourceCulture);
            }
        }
        
        internal static string Table_GridLines {
            get {
                return ResourceManager.GetString("Table_GridLines", resourceCulture);
            }
        }
        
        internal static string Table_HorizontalAlign {
            get {
                return ResourceManager.GetString("Table_HorizontalAlign", resourceCulture);
            }
        }
        
        internal static string Table_InvalidNextRowPost {
            get {
                return ResourceManager.GetString("Table_InvalidNextRowPost", resourceCulture);
            }
        }
        
        internal static string Table_InvalidPrevRowPost {
            get {
                return ResourceManager.GetString("Table_InvalidPrevRowPost", resourceCulture);
            }
        }
        
        internal static string Table_not_enabled_for_notification {
            get {
                return ResourceManager.GetString("Table_not_enabled_for_notification", resourceCulture);
            }
        }
        
        internal static string Table_Rows {
            get {
                return ResourceManager.GetString("Table_Rows", resourceCulture);
            }
        }
        
        internal static string Table_SectionsMustBeInOrder {
            get {
                return ResourceManager.GetString("Table_SectionsMustBeInOrder", resourceCulture);
            }
        }
        
        internal static string Table_UseAccessibleHeader {
            get {
                return ResourceManager.GetString("Table_UseAccessibleHeader", resourceCulture);
            }
        }
        
        internal static string TableCell_AssociatedHeaderCellID {
            get {
                return ResourceManager.GetString("TableCell_AssociatedHeaderCellID", resourceCulture);
            }
        }
        
        internal static string TableCell_AssociatedHeaderCellNotFound {
            get {
                return ResourceManager.GetString("TableCell_AssociatedHeaderCellNotFound", resourceCulture);
            }
        }
        
        internal static string TableCell_ColumnSpan {
            get {
                return ResourceManager.GetString("TableCell_ColumnSpan", resourceCulture);
            }
        }
        
        internal static string TableCell_RowSpan {
            get {
                return ResourceManager.GetString("TableCell_RowSpan", resourceCulture);
            }
        }
        
        internal static string TableCell_Text {
            get {
                return ResourceManager.GetString("TableCell_Text", resourceCulture);
            }
        }
        
        internal static string TableCell_Wrap {
            get {
                return ResourceManager.GetString("TableCell_Wrap", resourceCulture);
            }
        }
        
        internal static string TableHeaderCell_AbbreviatedText {
            get {
                return ResourceManager.GetString("TableHeaderCell_AbbreviatedText", resourceCulture);
            }
        }
        
        internal static string TableHeaderCell_CategoryText {
            get {
                return ResourceManager.GetString("TableHeaderCell_CategoryText", resourceCulture);
            }
        }
        
        internal static string TableHeaderCell_Scope {
            get {
                return ResourceManager.GetString("TableHeaderCell_Scope", resourceCulture);
            }
        }
        
        internal static string TableItem_HorizontalAlign {
            get {
                return ResourceManager.GetString("TableItem_HorizontalAlign", resourceCulture);
            }
        }
        
        internal static string TableItem_VerticalAlign {
            get {
                return ResourceManager.GetString("TableItem_VerticalAlign", resourceCulture);
            }
        }
        
        internal static string TableItemStyle_Wrap {
            get {
                return ResourceManager.GetString("TableItemStyle_Wrap", resourceCulture);
            }
        }
        
        internal static string TableRow_Cells {
            get {
                return ResourceManager.GetString("TableRow_Cells", resourceCulture);
            }
        }
        
        internal static string TableRow_TableSection {
            get {
                return ResourceManager.GetString("TableRow_TableSection", resourceCulture);
            }
        }
        
        internal static string TableSectionStyle_Visible {
            get {
                return ResourceManager.GetString("TableSectionStyle_Visible", resourceCulture);
            }
        }
        
        internal static string TableStyle_BackImageUrl {
            get {
                return ResourceManager.GetString("TableStyle_BackImageUrl", resourceCulture);
            }
        }
        
        internal static string TableStyle_CellPadding {
            get {
                return ResourceManager.GetString("TableStyle_CellPadding", resourceCulture);
            }
        }
        
        internal static string TableStyle_CellSpacing {
            get {
                return ResourceManager.GetString("TableStyle_CellSpacing", resourceCulture);
            }
        }
        
        internal static string TableStyle_GridLines {
            get {
                return ResourceManager.GetString("TableStyle_GridLines", resourceCulture);
            }
        }
        
        internal static string TableStyle_HorizontalAlign {
            get {
                return ResourceManager.GetString("TableStyle_HorizontalAlign", resourceCulture);
            }
        }
        
        internal static string TableStyle_InvalidCellPadding {
            get {
                return ResourceManager.GetString("TableStyle_InvalidCellPadding", resourceCulture);
            }
        }
        
        internal static string TableStyle_InvalidCellSpacing {
            get {
                return ResourceManager.GetString("TableStyle_InvalidCellSpacing", resourceCulture);
            }
        }
        
        internal static string TemplateColumn_EditItemTemplate {
            get {
                return ResourceManager.GetString("TemplateColumn_EditItemTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateColumn_FooterTemplate {
            get {
                return ResourceManager.GetString("TemplateColumn_FooterTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateColumn_HeaderTemplate {
            get {
                return ResourceManager.GetString("TemplateColumn_HeaderTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateColumn_ItemTemplate {
            get {
                return ResourceManager.GetString("TemplateColumn_ItemTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateControl_DataBindingRequiresPage {
            get {
                return ResourceManager.GetString("TemplateControl_DataBindingRequiresPage", resourceCulture);
            }
        }
        
        internal static string TemplatedWizardStep_ContentTemplate {
            get {
                return ResourceManager.GetString("TemplatedWizardStep_ContentTemplate", resourceCulture);
            }
        }
        
        internal static string TemplatedWizardStep_CustomNavigationTemplate {
            get {
                return ResourceManager.GetString("TemplatedWizardStep_CustomNavigationTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateField_AlternatingItemTemplate {
            get {
                return ResourceManager.GetString("TemplateField_AlternatingItemTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateField_CallbacksNotSupported {
            get {
                return ResourceManager.GetString("TemplateField_CallbacksNotSupported", resourceCulture);
            }
        }
        
        internal static string TemplateField_EditItemTemplate {
            get {
                return ResourceManager.GetString("TemplateField_EditItemTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateField_FooterTemplate {
            get {
                return ResourceManager.GetString("TemplateField_FooterTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateField_HeaderTemplate {
            get {
                return ResourceManager.GetString("TemplateField_HeaderTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateField_InsertItemTemplate {
            get {
                return ResourceManager.GetString("TemplateField_InsertItemTemplate", resourceCulture);
            }
        }
        
        internal static string TemplateField_ItemTemplate {
            get {
                return ResourceManager.GetString("TemplateField_ItemTemplate", resourceCulture);
            }
        }
        
        internal static string TextBox_AutoCompleteType {
            get {
                return ResourceManager.GetString("TextBox_AutoCompleteType", resourceCulture);
            }
        }
        
        internal static string TextBox_AutoPostBack {
            get {
                return ResourceManager.GetString("TextBox_AutoPostBack", resourceCulture);
            }
        }
        
        internal static string TextBox_Columns {
            get {
                return ResourceManager.GetString("TextBox_Columns", resourceCulture);
            }
        }
        
        internal static string TextBox_InvalidColumns {
            get {
                return ResourceManager.GetString("TextBox_InvalidColumns", resourceCulture);
            }
        }
        
        internal static string TextBox_InvalidRows {
            get {
                return ResourceManager.GetString("TextBox_InvalidRows", resourceCulture);
            }
        }
        
        internal static string TextBox_MaxLength {
            get {
                return ResourceManager.GetString("TextBox_MaxLength", resourceCulture);
            }
        }
        
        internal static string TextBox_OnTextChanged {
            get {
                return ResourceManager.GetString("TextBox_OnTextChanged", resourceCulture);
            }
        }
        
        internal static string TextBox_ReadOnly {
            get {
                return ResourceManager.GetString("TextBox_ReadOnly", resourceCulture);
            }
        }
        
        internal static string TextBox_Rows {
            get {
                return ResourceManager.GetString("TextBox_Rows", resourceCulture);
            }
        }
        
        internal static string TextBox_Text {
            get {
                return ResourceManager.GetString("TextBox_Text", resourceCulture);
            }
        }
        
        internal static string TextBox_TextMode {
            get {
                return ResourceManager.GetString("TextBox_TextMode", resourceCulture);
            }
        }
        
        internal static string TextBox_Wrap {
            get {
                return ResourceManager.GetString("TextBox_Wrap", resourceCulture);
            }
        }
        
        internal static string Thread_pool_limit_must_be_greater_than_minFreeThreads {
            get {
                return ResourceManager.GetString("Thread_pool_limit_must_be_greater_than_minFreeThreads", resourceCulture);
            }
        }
        
        internal static string Timeout_must_be_positive {
            get {
                return ResourceManager.GetString("Timeout_must_be_positive", resourceCulture);
            }
        }
        
        internal static string TmplCompilerCompleteOutput {
            get {
                return ResourceManager.GetString("TmplCompilerCompleteOutput", resourceCulture);
            }
        }
        
        internal static string TmplCompilerErrorDesc {
            get {
                return ResourceManager.GetString("TmplCompilerErrorDesc", resourceCulture);
            }
        }
        
        internal static string TmplCompilerErrorSecTitle {
            get {
                return ResourceManager.GetString("TmplCompilerErrorSecTitle", resourceCulture);
            }
        }
        
        internal static string TmplCompilerErrorTitle {
            get {
                return ResourceManager.GetString("TmplCompilerErrorTitle", resourceCulture);
            }
        }
        
        internal static string TmplCompilerFatalError {
            get {
                return ResourceManager.GetString("TmplCompilerFatalError", resourceCulture);
            }
        }
        
        internal static string TmplCompilerGeneratedFile {
            get {
                return ResourceManager.GetString("TmplCompilerGeneratedFile", resourceCulture);
            }
        }
        
        internal static string TmplCompilerLineHeader {
            get {
                return ResourceManager.GetString("TmplCompilerLineHeader", resourceCulture);
            }
        }
        
        internal static string TmplCompilerSourceFileLine {
            get {
                return ResourceManager.GetString("TmplCompilerSourceFileLine", resourceCulture);
            }
        }
        
        internal static string TmplCompilerSourceFileTitle {
            get {
                return ResourceManager.GetString("TmplCompilerSourceFileTitle", resourceCulture);
            }
        }
        
        internal static string TmplCompilerSourceSecTitle {
            get {
                return ResourceManager.GetString("TmplCompilerSourceSecTitle", resourceCulture);
            }
        }
        
        internal static string TmplCompilerWarningBanner {
            get {
                return ResourceManager.GetString("TmplCompilerWarningBanner", resourceCulture);
            }
        }
        
        internal static string TmplCompilerWarningSecTitle {
            get {
                return ResourceManager.GetString("TmplCompilerWarningSecTitle", resourceCulture);
            }
        }
        
        internal static string TmplConfigurationAdditionalError {
            get {
                return ResourceManager.GetString("TmplConfigurationAdditionalError", resourceCulture);
            }
        }
        
        internal static string Too_early_for_webfile {
            get {
                return ResourceManager.GetString("Too_early_for_webfile", resourceCulture);
            }
        }
        
        internal static string Too_late_for_RegisterRequiresViewStateEncryption {
            get {
                return ResourceManager.GetString("Too_late_for_RegisterRequiresViewStateEncryption", resourceCulture);
            }
        }
        
        internal static string Too_late_for_ViewStateUserKey {
            get {
                return ResourceManager.GetString("Too_late_for_ViewStateUserKey", resourceCulture);
            }
        }
        
        internal static string Too_many_controls {
            get {
                return ResourceManager.GetString("Too_many_controls", resourceCulture);
            }
        }
        
        internal static string Too_many_dependencies {
            get {
                return ResourceManager.GetString("Too_many_dependencies", resourceCulture);
            }
        }
        
        internal static string Too_many_direct_dependencies {
            get {
                return ResourceManager.GetString("Too_many_direct_dependencies", resourceCulture);
            }
        }
        
        internal static string Too_many_filters {
            get {
                return ResourceManager.GetString("Too_many_filters", resourceCulture);
            }
        }
        
        internal static string ToolZone_CantSetVisible {
            get {
                return ResourceManager.GetString("ToolZone_CantSetVisible", resourceCulture);
            }
        }
        
        internal static string ToolZone_DisplayModesReadOnly {
            get {
                return ResourceManager.GetString("ToolZone_DisplayModesReadOnly", resourceCulture);
            }
        }
        
        internal static string ToolZone_EditUIStyle {
            get {
                return ResourceManager.GetString("ToolZone_EditUIStyle", resourceCulture);
            }
        }
        
        internal static string ToolZone_HeaderCloseVerb {
            get {
                return ResourceManager.GetString("ToolZone_HeaderCloseVerb", resourceCulture);
            }
        }
        
        internal static string ToolZone_HeaderVerbStyle {
            get {
                return ResourceManager.GetString("ToolZone_HeaderVerbStyle", resourceCulture);
            }
        }
        
        internal static string ToolZone_InstructionText {
            get {
                return ResourceManager.GetString("ToolZone_InstructionText", resourceCulture);
            }
        }
        
        internal static string ToolZone_InstructionTextStyle {
            get {
                return ResourceManager.GetString("ToolZone_InstructionTextStyle", resourceCulture);
            }
        }
        
        internal static string ToolZone_LabelStyle {
            get {
                return ResourceManager.GetString("ToolZone_LabelStyle", resourceCulture);
            }
        }
        
        internal static string Trace_Application_Key {
            get {
                return ResourceManager.GetString("Trace_Application_Key", resourceCulture);
            }
        }
        
        internal static string Trace_Application_State {
            get {
                return ResourceManager.GetString("Trace_Application_State", resourceCulture);
            }
        }
        
        internal static string Trace_Application_Trace {
            get {
                return ResourceManager.GetString("Trace_Application_Trace", resourceCulture);
            }
        }
        
        internal static string Trace_Category {
            get {
                return ResourceManager.GetString("Trace_Category", resourceCulture);
            }
        }
        
        internal static string Trace_Clear_Current {
            get {
                return ResourceManager.GetString("Trace_Clear_Current", resourceCulture);
            }
        }
        
        internal static string Trace_Control_Id {
            get {
                return ResourceManager.GetString("Trace_Control_Id", resourceCulture);
            }
        }
        
        internal static string Trace_Control_Tree {
            get {
                return ResourceManager.GetString("Trace_Control_Tree", resourceCulture);
            }
        }
        
        internal static string Trace_Controlstate_Size {
            get {
                return ResourceManager.GetString("Trace_Controlstate_Size", resourceCulture);
            }
        }
        
        internal static string Trace_Controlstate_Size_Nochildren {
            get {
                return ResourceManager.GetString("Trace_Controlstate_Size_Nochildren", resourceCulture);
            }
        }
        
        internal static string Trace_Error_Enabled_Description {
            get {
                return ResourceManager.GetString("Trace_Error_Enabled_Description", resourceCulture);
            }
        }
        
        internal static string Trace_Error_Enabled_Details_Desc {
            get {
                return ResourceManager.GetString("Trace_Error_Enabled_Details_Desc", resourceCulture);
            }
        }
        
        internal static string Trace_Error_Enabled_Details_Sample {
            get {
                return ResourceManager.GetString("Trace_Error_Enabled_Details_Sample", resourceCulture);
            }
        }
        
        internal static string Trace_Error_LocalOnly_Description {
            get {
                return ResourceManager.GetString("Trace_Error_LocalOnly_Description", resourceCulture);
            }
        }
        
        internal static string Trace_Error_LocalOnly_Details_Desc {
            get {
                return ResourceManager.GetString("Trace_Error_LocalOnly_Details_Desc", resourceCulture);
            }
        }
        
        internal static string Trace_Error_LocalOnly_Details_Sample {
            get {
                return ResourceManager.GetString("Trace_Error_LocalOnly_Details_Sample", resourceCulture);
            }
        }
        
        internal static string Trace_Error_Title {
            get {
                return ResourceManager.GetString("Trace_Error_Title", resourceCulture);
            }
        }
        
        internal static string Trace_File {
            get {
                return ResourceManager.GetString("Trace_File", resourceCulture);
            }
        }
        
        internal static string Trace_Form_Collection {
            get {
                return ResourceManager.GetString("Trace_Form_Collection", resourceCulture);
            }
        }
        
        internal static string Trace_From_First {
            get {
                return ResourceManager.GetString("Trace_From_First", resourceCulture);
            }
        }
        
        internal static string Trace_From_Last {
            get {
                return ResourceManager.GetString("Trace_From_Last", resourceCulture);
            }
        }
        
        internal static string Trace_Headers_Collection {
            get {
                return ResourceManager.GetString("Trace_Headers_Collection", resourceCulture);
            }
        }
    }
}
