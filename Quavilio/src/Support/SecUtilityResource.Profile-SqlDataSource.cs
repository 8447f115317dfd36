namespace Quavilio.Support
{
    internal partial class SecUtilityResource
    {
        internal static string Profile_group_not_found
        {
            get
            {
                return ResourceManager.GetString("Profile_group_not_found", resourceCulture);
            }
        }

        internal static string Profile_name_can_not_be_empty
        {
            get
            {
                return ResourceManager.GetString("Profile_name_can_not_be_empty", resourceCulture);
            }
        }

        internal static string Profile_name_can_not_contain_period
        {
            get
            {
                return ResourceManager.GetString("Profile_name_can_not_contain_period", resourceCulture);
            }
        }

        internal static string Profile_not_enabled
        {
            get
            {
                return ResourceManager.GetString("Profile_not_enabled", resourceCulture);
            }
        }

        internal static string Profile_not_precomped
        {
            get
            {
                return ResourceManager.GetString("Profile_not_precomped", resourceCulture);
            }
        }

        internal static string Profile_property_already_added
        {
            get
            {
                return ResourceManager.GetString("Profile_property_already_added", resourceCulture);
            }
        }

        internal static string Profile_provider_not_found
        {
            get
            {
                return ResourceManager.GetString("Profile_provider_not_found", resourceCulture);
            }
        }

        internal static string ProfileParameter_PropertyName
        {
            get
            {
                return ResourceManager.GetString("ProfileParameter_PropertyName", resourceCulture);
            }
        }

        internal static string ProfileSqlProvider_description
        {
            get
            {
                return ResourceManager.GetString("ProfileSqlProvider_description", resourceCulture);
            }
        }

        internal static string Property_doesnt_have_property
        {
            get
            {
                return ResourceManager.GetString("Property_doesnt_have_property", resourceCulture);
            }
        }

        internal static string Property_Had_Malformed_Url
        {
            get
            {
                return ResourceManager.GetString("Property_Had_Malformed_Url", resourceCulture);
            }
        }

        internal static string Property_Invalid
        {
            get
            {
                return ResourceManager.GetString("Property_Invalid", resourceCulture);
            }
        }

        internal static string Property_Not_ClsCompliant
        {
            get
            {
                return ResourceManager.GetString("Property_Not_ClsCompliant", resourceCulture);
            }
        }

        internal static string Property_Not_Persistable
        {
            get
            {
                return ResourceManager.GetString("Property_Not_Persistable", resourceCulture);
            }
        }

        internal static string Property_not_serializable
        {
            get
            {
                return ResourceManager.GetString("Property_not_serializable", resourceCulture);
            }
        }

        internal static string Property_Not_Supported
        {
            get
            {
                return ResourceManager.GetString("Property_Not_Supported", resourceCulture);
            }
        }

        internal static string Property_NullOrEmpty
        {
            get
            {
                return ResourceManager.GetString("Property_NullOrEmpty", resourceCulture);
            }
        }

        internal static string Property_readonly
        {
            get
            {
                return ResourceManager.GetString("Property_readonly", resourceCulture);
            }
        }

        internal static string Property_Set_Not_Supported
        {
            get
            {
                return ResourceManager.GetString("Property_Set_Not_Supported", resourceCulture);
            }
        }

        internal static string Property_theme_disabled
        {
            get
            {
                return ResourceManager.GetString("Property_theme_disabled", resourceCulture);
            }
        }

        internal static string PropertyCannotBeNull
        {
            get
            {
                return ResourceManager.GetString("PropertyCannotBeNull", resourceCulture);
            }
        }

        internal static string PropertyCannotBeNullOrEmptyString
        {
            get
            {
                return ResourceManager.GetString("PropertyCannotBeNullOrEmptyString", resourceCulture);
            }
        }

        internal static string PropertyGridEditorPart_DesignModeWebPart_BoolProperty
        {
            get
            {
                return ResourceManager.GetString("PropertyGridEditorPart_DesignModeWebPart_BoolProperty", resourceCulture);
            }
        }

        internal static string PropertyGridEditorPart_DesignModeWebPart_EnumProperty
        {
            get
            {
                return ResourceManager.GetString("PropertyGridEditorPart_DesignModeWebPart_EnumProperty", resourceCulture);
            }
        }

        internal static string PropertyGridEditorPart_DesignModeWebPart_StringProperty
        {
            get
            {
                return ResourceManager.GetString("PropertyGridEditorPart_DesignModeWebPart_StringProperty", resourceCulture);
            }
        }

        internal static string PropertyGridEditorPart_PartTitle
        {
            get
            {
                return ResourceManager.GetString("PropertyGridEditorPart_PartTitle", resourceCulture);
            }
        }

        internal static string PropertySetAfterFrameworkInitialize
        {
            get
            {
                return ResourceManager.GetString("PropertySetAfterFrameworkInitialize", resourceCulture);
            }
        }

        internal static string PropertySetBeforePageEvent
        {
            get
            {
                return ResourceManager.GetString("PropertySetBeforePageEvent", resourceCulture);
            }
        }

        internal static string PropertySetBeforePreInitOrAddToControls
        {
            get
            {
                return ResourceManager.GetString("PropertySetBeforePreInitOrAddToControls", resourceCulture);
            }
        }

        internal static string PropertySetBeforeStyleSheetApplied
        {
            get
            {
                return ResourceManager.GetString("PropertySetBeforeStyleSheetApplied", resourceCulture);
            }
        }

        internal static string Provider_application_name_too_long
        {
            get
            {
                return ResourceManager.GetString("Provider_application_name_too_long", resourceCulture);
            }
        }

        internal static string Provider_bad_password_format
        {
            get
            {
                return ResourceManager.GetString("Provider_bad_password_format", resourceCulture);
            }
        }

        internal static string Provider_can_not_create_file_in_this_trust_level
        {
            get
            {
                return ResourceManager.GetString("Provider_can_not_create_file_in_this_trust_level", resourceCulture);
            }
        }

        internal static string Provider_can_not_decode_hashed_password
        {
            get
            {
                return ResourceManager.GetString("Provider_can_not_decode_hashed_password", resourceCulture);
            }
        }

        internal static string Provider_can_not_retrieve_hashed_password
        {
            get
            {
                return ResourceManager.GetString("Provider_can_not_retrieve_hashed_password", resourceCulture);
            }
        }

        internal static string Provider_Error
        {
            get
            {
                return ResourceManager.GetString("Provider_Error", resourceCulture);
            }
        }

        internal static string Provider_missing_attribute
        {
            get
            {
                return ResourceManager.GetString("Provider_missing_attribute", resourceCulture);
            }
        }

        internal static string Provider_must_implement_the_interface
        {
            get
            {
                return ResourceManager.GetString("Provider_must_implement_the_interface", resourceCulture);
            }
        }

        internal static string Provider_must_implement_type
        {
            get
            {
                return ResourceManager.GetString("Provider_must_implement_type", resourceCulture);
            }
        }

        internal static string Provider_no_type_name
        {
            get
            {
                return ResourceManager.GetString("Provider_no_type_name", resourceCulture);
            }
        }

        internal static string Provider_Not_Found
        {
            get
            {
                return ResourceManager.GetString("Provider_Not_Found", resourceCulture);
            }
        }

        internal static string Provider_role_already_exists
        {
            get
            {
                return ResourceManager.GetString("Provider_role_already_exists", resourceCulture);
            }
        }

        internal static string Provider_role_not_found
        {
            get
            {
                return ResourceManager.GetString("Provider_role_not_found", resourceCulture);
            }
        }

        internal static string Provider_Schema_Version_Not_Match
        {
            get
            {
                return ResourceManager.GetString("Provider_Schema_Version_Not_Match", resourceCulture);
            }
        }

        internal static string Provider_this_user_already_in_role
        {
            get
            {
                return ResourceManager.GetString("Provider_this_user_already_in_role", resourceCulture);
            }
        }

        internal static string Provider_this_user_already_not_in_role
        {
            get
            {
                return ResourceManager.GetString("Provider_this_user_already_not_in_role", resourceCulture);
            }
        }

        internal static string Provider_this_user_not_found
        {
            get
            {
                return ResourceManager.GetString("Provider_this_user_not_found", resourceCulture);
            }
        }

        internal static string Provider_unknown_failure
        {
            get
            {
                return ResourceManager.GetString("Provider_unknown_failure", resourceCulture);
            }
        }

        internal static string Provider_unrecognized_attribute
        {
            get
            {
                return ResourceManager.GetString("Provider_unrecognized_attribute", resourceCulture);
            }
        }

        internal static string Provider_user_not_found
        {
            get
            {
                return ResourceManager.GetString("Provider_user_not_found", resourceCulture);
            }
        }

        internal static string ProxyWebPartConnectionCollection_ReadOnly
        {
            get
            {
                return ResourceManager.GetString("ProxyWebPartConnectionCollection_ReadOnly", resourceCulture);
            }
        }

        internal static string QueryStringParameter_QueryStringField
        {
            get
            {
                return ResourceManager.GetString("QueryStringParameter_QueryStringField", resourceCulture);
            }
        }

        internal static string RadioButton_GroupName
        {
            get
            {
                return ResourceManager.GetString("RadioButton_GroupName", resourceCulture);
            }
        }

        internal static string RadioButtonList_CellPadding
        {
            get
            {
                return ResourceManager.GetString("RadioButtonList_CellPadding", resourceCulture);
            }
        }

        internal static string RadioButtonList_CellSpacing
        {
            get
            {
                return ResourceManager.GetString("RadioButtonList_CellSpacing", resourceCulture);
            }
        }

        internal static string RadioButtonList_RepeatColumns
        {
            get
            {
                return ResourceManager.GetString("RadioButtonList_RepeatColumns", resourceCulture);
            }
        }

        internal static string RangeValidator_MaximumValue
        {
            get
            {
                return ResourceManager.GetString("RangeValidator_MaximumValue", resourceCulture);
            }
        }

        internal static string RangeValidator_MinmumValue
        {
            get
            {
                return ResourceManager.GetString("RangeValidator_MinmumValue", resourceCulture);
            }
        }

        internal static string RangeValidator_Type
        {
            get
            {
                return ResourceManager.GetString("RangeValidator_Type", resourceCulture);
            }
        }

        internal static string ReadOnlyHierarchicalDataSourceView_CantAccessPathInEnumerable
        {
            get
            {
                return ResourceManager.GetString("ReadOnlyHierarchicalDataSourceView_CantAccessPathInEnumerable", resourceCulture);
            }
        }

        internal static string RectangleHotSpot_Bottom
        {
            get
            {
                return ResourceManager.GetString("RectangleHotSpot_Bottom", resourceCulture);
            }
        }

        internal static string RectangleHotSpot_Left
        {
            get
            {
                return ResourceManager.GetString("RectangleHotSpot_Left", resourceCulture);
            }
        }

        internal static string RectangleHotSpot_Right
        {
            get
            {
                return ResourceManager.GetString("RectangleHotSpot_Right", resourceCulture);
            }
        }

        internal static string RectangleHotSpot_Top
        {
            get
            {
                return ResourceManager.GetString("RectangleHotSpot_Top", resourceCulture);
            }
        }

        internal static string Redirect_not_allowed_in_callback
        {
            get
            {
                return ResourceManager.GetString("Redirect_not_allowed_in_callback", resourceCulture);
            }
        }

        internal static string Reference_not_allowed
        {
            get
            {
                return ResourceManager.GetString("Reference_not_allowed", resourceCulture);
            }
        }

        internal static string Registered_async_tasks_remain
        {
            get
            {
                return ResourceManager.GetString("Registered_async_tasks_remain", resourceCulture);
            }
        }

        internal static string RegularExpressionValidator_ValidationExpression
        {
            get
            {
                return ResourceManager.GetString("RegularExpressionValidator_ValidationExpression", resourceCulture);
            }
        }

        internal static string Repeater_AlternatingItemTemplate
        {
            get
            {
                return ResourceManager.GetString("Repeater_AlternatingItemTemplate", resourceCulture);
            }
        }

        internal static string Repeater_DataMember
        {
            get
            {
                return ResourceManager.GetString("Repeater_DataMember", resourceCulture);
            }
        }

        internal static string Repeater_FooterTemplate
        {
            get
            {
                return ResourceManager.GetString("Repeater_FooterTemplate", resourceCulture);
            }
        }

        internal static string Repeater_Items
        {
            get
            {
                return ResourceManager.GetString("Repeater_Items", resourceCulture);
            }
        }

        internal static string Repeater_ItemTemplate
        {
            get
            {
                return ResourceManager.GetString("Repeater_ItemTemplate", resourceCulture);
            }
        }

        internal static string Repeater_OnItemCommand
        {
            get
            {
                return ResourceManager.GetString("Repeater_OnItemCommand", resourceCulture);
            }
        }

        internal static string Repeater_SeparatorTemplate
        {
            get
            {
                return ResourceManager.GetString("Repeater_SeparatorTemplate", resourceCulture);
            }
        }

        internal static string Request_not_available
        {
            get
            {
                return ResourceManager.GetString("Request_not_available", resourceCulture);
            }
        }

        internal static string Request_timed_out
        {
            get
            {
                return ResourceManager.GetString("Request_timed_out", resourceCulture);
            }
        }

        internal static string RequiredFieldValidator_InitialValue
        {
            get
            {
                return ResourceManager.GetString("RequiredFieldValidator_InitialValue", resourceCulture);
            }
        }

        internal static string RequiresNT
        {
            get
            {
                return ResourceManager.GetString("RequiresNT", resourceCulture);
            }
        }

        internal static string Res_not_found
        {
            get
            {
                return ResourceManager.GetString("Res_not_found", resourceCulture);
            }
        }

        internal static string Res_not_found_with_class_and_key
        {
            get
            {
                return ResourceManager.GetString("Res_not_found_with_class_and_key", resourceCulture);
            }
        }

        internal static string Reserved_AssemblyName
        {
            get
            {
                return ResourceManager.GetString("Reserved_AssemblyName", resourceCulture);
            }
        }

        internal static string Resource_access_forbidden
        {
            get
            {
                return ResourceManager.GetString("Resource_access_forbidden", resourceCulture);
            }
        }

        internal static string Resource_problem
        {
            get
            {
                return ResourceManager.GetString("Resource_problem", resourceCulture);
            }
        }

        internal static string ResourceExpresionBuilder_PageResourceNotFound
        {
            get
            {
                return ResourceManager.GetString("ResourceExpresionBuilder_PageResourceNotFound", resourceCulture);
            }
        }

        internal static string Response_not_available
        {
            get
            {
                return ResourceManager.GetString("Response_not_available", resourceCulture);
            }
        }

        internal static string Result_must_be_at_the_top_browser_section
        {
            get
            {
                return ResourceManager.GetString("Result_must_be_at_the_top_browser_section", resourceCulture);
            }
        }

        internal static string Role_is_not_empty
        {
            get
            {
                return ResourceManager.GetString("Role_is_not_empty", resourceCulture);
            }
        }

        internal static string Role_Principal_not_fully_constructed
        {
            get
            {
                return ResourceManager.GetString("Role_Principal_not_fully_constructed", resourceCulture);
            }
        }

        internal static string Role_provider_name_invalid
        {
            get
            {
                return ResourceManager.GetString("Role_provider_name_invalid", resourceCulture);
            }
        }

        internal static string RoleAuthStoreProvider_description
        {
            get
            {
                return ResourceManager.GetString("RoleAuthStoreProvider_description", resourceCulture);
            }
        }

        internal static string RoleGroupCollection_InvalidType
        {
            get
            {
                return ResourceManager.GetString("RoleGroupCollection_InvalidType", resourceCulture);
            }
        }

        internal static string Roles_feature_not_enabled
        {
            get
            {
                return ResourceManager.GetString("Roles_feature_not_enabled", resourceCulture);
            }
        }

        internal static string RoleSqlProvider_description
        {
            get
            {
                return ResourceManager.GetString("RoleSqlProvider_description", resourceCulture);
            }
        }

        internal static string RoleWindowsTokenProvider_description
        {
            get
            {
                return ResourceManager.GetString("RoleWindowsTokenProvider_description", resourceCulture);
            }
        }

        internal static string RowToFieldTransformer_FieldName
        {
            get
            {
                return ResourceManager.GetString("RowToFieldTransformer_FieldName", resourceCulture);
            }
        }

        internal static string RowToFieldTransformer_NoProviderSchema
        {
            get
            {
                return ResourceManager.GetString("RowToFieldTransformer_NoProviderSchema", resourceCulture);
            }
        }

        internal static string RowToParametersTransformer_ConsumerFieldName
        {
            get
            {
                return ResourceManager.GetString("RowToParametersTransformer_ConsumerFieldName", resourceCulture);
            }
        }

        internal static string RowToParametersTransformer_DifferentFieldNamesLength
        {
            get
            {
                return ResourceManager.GetString("RowToParametersTransformer_DifferentFieldNamesLength", resourceCulture);
            }
        }

        internal static string RowToParametersTransformer_NoConsumerSchema
        {
            get
            {
                return ResourceManager.GetString("RowToParametersTransformer_NoConsumerSchema", resourceCulture);
            }
        }

        internal static string RowToParametersTransformer_NoProviderSchema
        {
            get
            {
                return ResourceManager.GetString("RowToParametersTransformer_NoProviderSchema", resourceCulture);
            }
        }

        internal static string RowToParametersTransformer_ProviderFieldName
        {
            get
            {
                return ResourceManager.GetString("RowToParametersTransformer_ProviderFieldName", resourceCulture);
            }
        }

        internal static string RSA_Key_Container_access_denied
        {
            get
            {
                return ResourceManager.GetString("RSA_Key_Container_access_denied", resourceCulture);
            }
        }

        internal static string RSA_Key_Container_already_exists
        {
            get
            {
                return ResourceManager.GetString("RSA_Key_Container_already_exists", resourceCulture);
            }
        }

        internal static string RSA_Key_Container_not_found
        {
            get
            {
                return ResourceManager.GetString("RSA_Key_Container_not_found", resourceCulture);
            }
        }

        internal static string Runat_can_only_be_server
        {
            get
            {
                return ResourceManager.GetString("Runat_can_only_be_server", resourceCulture);
            }
        }

        internal static string Sample_Databound_Text
        {
            get
            {
                return ResourceManager.GetString("Sample_Databound_Text", resourceCulture);
            }
        }

        internal static string SaveAs_requires_rooted_path
        {
            get
            {
                return ResourceManager.GetString("SaveAs_requires_rooted_path", resourceCulture);
            }
        }

        internal static string Script_tag_without_src_must_have_content
        {
            get
            {
                return ResourceManager.GetString("Script_tag_without_src_must_have_content", resourceCulture);
            }
        }

        internal static string Security_Err_Desc
        {
            get
            {
                return ResourceManager.GetString("Security_Err_Desc", resourceCulture);
            }
        }

        internal static string Security_Err_Error
        {
            get
            {
                return ResourceManager.GetString("Security_Err_Error", resourceCulture);
            }
        }

        internal static string Server_not_available
        {
            get
            {
                return ResourceManager.GetString("Server_not_available", resourceCulture);
            }
        }

        internal static string Server_Support_Function_Error
        {
            get
            {
                return ResourceManager.GetString("Server_Support_Function_Error", resourceCulture);
            }
        }

        internal static string Server_Support_Function_Error_Disconnect
        {
            get
            {
                return ResourceManager.GetString("Server_Support_Function_Error_Disconnect", resourceCulture);
            }
        }

        internal static string Server_tags_cant_contain_percent_constructs
        {
            get
            {
                return ResourceManager.GetString("Server_tags_cant_contain_percent_constructs", resourceCulture);
            }
        }

        internal static string Server_too_busy
        {
            get
            {
                return ResourceManager.GetString("Server_too_busy", resourceCulture);
            }
        }

        internal static string Session_id_too_long
        {
            get
            {
                return ResourceManager.GetString("Session_id_too_long", resourceCulture);
            }
        }

        internal static string Session_not_available
        {
            get
            {
                return ResourceManager.GetString("Session_not_available", resourceCulture);
            }
        }

        internal static string Session_not_enabled
        {
            get
            {
                return ResourceManager.GetString("Session_not_enabled", resourceCulture);
            }
        }

        internal static string Session_state_need_higher_trust
        {
            get
            {
                return ResourceManager.GetString("Session_state_need_higher_trust", resourceCulture);
            }
        }

        internal static string SessionIDManager_InitializeRequest_not_called
        {
            get
            {
                return ResourceManager.GetString("SessionIDManager_InitializeRequest_not_called", resourceCulture);
            }
        }

        internal static string SessionIDManager_uninit
        {
            get
            {
                return ResourceManager.GetString("SessionIDManager_uninit", resourceCulture);
            }
        }

        internal static string SessionPageStatePersister_SessionMustBeEnabled
        {
            get
            {
                return ResourceManager.GetString("SessionPageStatePersister_SessionMustBeEnabled", resourceCulture);
            }
        }

        internal static string SessionParameter_SessionField
        {
            get
            {
                return ResourceManager.GetString("SessionParameter_SessionField", resourceCulture);
            }
        }

        internal static string SetStyleSheetThemeCannotBeSet
        {
            get
            {
                return ResourceManager.GetString("SetStyleSheetThemeCannotBeSet", resourceCulture);
            }
        }

        internal static string SiteMap_feature_disabled
        {
            get
            {
                return ResourceManager.GetString("SiteMap_feature_disabled", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_ContainsListCollection
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_ContainsListCollection", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_DefaultProviderNotFound
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_DefaultProviderNotFound", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_Description
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_Description", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_DisplayName
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_DisplayName", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_Provider
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_Provider", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_ProviderNotFound
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_ProviderNotFound", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_ShowStartingNode
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_ShowStartingNode", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_SiteMapProvider
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_SiteMapProvider", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_StartFromCurrentNode
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_StartFromCurrentNode", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_StartingNodeOffset
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_StartingNodeOffset", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_StartingNodeUrl
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_StartingNodeUrl", resourceCulture);
            }
        }

        internal static string SiteMapDataSource_StartingNodeUrlAndStartFromcurrentNode_Defined
        {
            get
            {
                return ResourceManager.GetString("SiteMapDataSource_StartingNodeUrlAndStartFromcurrentNode_Defined", resourceCulture);
            }
        }

        internal static string SiteMapNode_readonly
        {
            get
            {
                return ResourceManager.GetString("SiteMapNode_readonly", resourceCulture);
            }
        }

        internal static string SiteMapNodeCollection_Invalid_Type
        {
            get
            {
                return ResourceManager.GetString("SiteMapNodeCollection_Invalid_Type", resourceCulture);
            }
        }

        internal static string SiteMapPath_CannotFindUrl
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_CannotFindUrl", resourceCulture);
            }
        }

        internal static string SiteMapPath_CurrentNodeStyle
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_CurrentNodeStyle", resourceCulture);
            }
        }

        internal static string SiteMapPath_CurrentNodeTemplate
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_CurrentNodeTemplate", resourceCulture);
            }
        }

        internal static string SiteMapPath_Default_SkipToContentText
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_Default_SkipToContentText", resourceCulture);
            }
        }

        internal static string SiteMapPath_NodeStyle
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_NodeStyle", resourceCulture);
            }
        }

        internal static string SiteMapPath_NodeTemplate
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_NodeTemplate", resourceCulture);
            }
        }

        internal static string SiteMapPath_OnItemDataBound
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_OnItemDataBound", resourceCulture);
            }
        }

        internal static string SiteMapPath_ParentLevelsDisplayed
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_ParentLevelsDisplayed", resourceCulture);
            }
        }

        internal static string SiteMapPath_PathDirection
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_PathDirection", resourceCulture);
            }
        }

        internal static string SiteMapPath_PathSeparator
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_PathSeparator", resourceCulture);
            }
        }

        internal static string SiteMapPath_PathSeparatorStyle
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_PathSeparatorStyle", resourceCulture);
            }
        }

        internal static string SiteMapPath_PathSeparatorTemplate
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_PathSeparatorTemplate", resourceCulture);
            }
        }

        internal static string SiteMapPath_Provider
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_Provider", resourceCulture);
            }
        }

        internal static string SiteMapPath_RenderCurrentNodeAsLink
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_RenderCurrentNodeAsLink", resourceCulture);
            }
        }

        internal static string SiteMapPath_RootNodeStyle
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_RootNodeStyle", resourceCulture);
            }
        }

        internal static string SiteMapPath_RootNodeTemplate
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_RootNodeTemplate", resourceCulture);
            }
        }

        internal static string SiteMapPath_ShowToolTips
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_ShowToolTips", resourceCulture);
            }
        }

        internal static string SiteMapPath_SiteMapProvider
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_SiteMapProvider", resourceCulture);
            }
        }

        internal static string SiteMapPath_SkipToContentText
        {
            get
            {
                return ResourceManager.GetString("SiteMapPath_SkipToContentText", resourceCulture);
            }
        }

        internal static string SiteMapProvider_cannot_remove_root_node
        {
            get
            {
                return ResourceManager.GetString("SiteMapProvider_cannot_remove_root_node", resourceCulture);
            }
        }

        internal static string SiteMapProvider_Circular_Provider
        {
            get
            {
                return ResourceManager.GetString("SiteMapProvider_Circular_Provider", resourceCulture);
            }
        }

        internal static string SiteMapProvider_Invalid_RootNode
        {
            get
            {
                return ResourceManager.GetString("SiteMapProvider_Invalid_RootNode", resourceCulture);
            }
        }

        internal static string SiteMapProvider_Multiple_Providers_With_Identical_Name
        {
            get
            {
                return ResourceManager.GetString("SiteMapProvider_Multiple_Providers_With_Identical_Name", resourceCulture);
            }
        }

        internal static string SMTP_TypeCreationError
        {
            get
            {
                return ResourceManager.GetString("SMTP_TypeCreationError", resourceCulture);
            }
        }

        internal static string Space_attribute
        {
            get
            {
                return ResourceManager.GetString("Space_attribute", resourceCulture);
            }
        }

        internal static string Special_module_cannot_be_added_manually
        {
            get
            {
                return ResourceManager.GetString("Special_module_cannot_be_added_manually", resourceCulture);
            }
        }

        internal static string Special_module_cannot_be_removed_manually
        {
            get
            {
                return ResourceManager.GetString("Special_module_cannot_be_removed_manually", resourceCulture);
            }
        }

        internal static string SQL_Services_Cant_connect_sql_database
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Cant_connect_sql_database", resourceCulture);
            }
        }

        internal static string SQL_Services_Database_contains_invalid_chars
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Database_contains_invalid_chars", resourceCulture);
            }
        }

        internal static string SQL_Services_Database_Empty_Or_Space_Only_Arg
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Database_Empty_Or_Space_Only_Arg", resourceCulture);
            }
        }

        internal static string SQL_Services_Error_Cant_Uninstall_Nonempty_Table
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Error_Cant_Uninstall_Nonempty_Table", resourceCulture);
            }
        }

        internal static string SQL_Services_Error_Cant_Uninstall_Nonexisting_Database
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Error_Cant_Uninstall_Nonexisting_Database", resourceCulture);
            }
        }

        internal static string SQL_Services_Error_Cant_use_custom_database
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Error_Cant_use_custom_database", resourceCulture);
            }
        }

        internal static string SQL_Services_Error_Deleting_Session_Job
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Error_Deleting_Session_Job", resourceCulture);
            }
        }

        internal static string SQL_Services_Error_Executing_Command
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Error_Executing_Command", resourceCulture);
            }
        }

        internal static string SQL_Services_Error_missing_custom_database
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Error_missing_custom_database", resourceCulture);
            }
        }

        internal static string SQL_Services_Invalid_Feature
        {
            get
            {
                return ResourceManager.GetString("SQL_Services_Invalid_Feature", resourceCulture);
            }
        }

        internal static string Sql_webevent_provider_events_dropped
        {
            get
            {
                return ResourceManager.GetString("Sql_webevent_provider_events_dropped", resourceCulture);
            }
        }

        internal static string SqlCacheDependency_OutputCache_Conflict
        {
            get
            {
                return ResourceManager.GetString("SqlCacheDependency_OutputCache_Conflict", resourceCulture);
            }
        }

        internal static string SqlCacheDependency_permission_denied
        {
            get
            {
                return ResourceManager.GetString("SqlCacheDependency_permission_denied", resourceCulture);
            }
        }

        internal static string SqlDataSource_CancelSelectOnNullParameter
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_CancelSelectOnNullParameter", resourceCulture);
            }
        }

        internal static string SqlDataSource_ConflictDetection
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_ConflictDetection", resourceCulture);
            }
        }

        internal static string SqlDataSource_ConnectionString
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_ConnectionString", resourceCulture);
            }
        }

        internal static string SqlDataSource_DataSourceMode
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_DataSourceMode", resourceCulture);
            }
        }

        internal static string SqlDataSource_DeleteCommand
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_DeleteCommand", resourceCulture);
            }
        }

        internal static string SqlDataSource_DeleteCommandType
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_DeleteCommandType", resourceCulture);
            }
        }

        internal static string SqlDataSource_DeleteParameters
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_DeleteParameters", resourceCulture);
            }
        }

        internal static string SqlDataSource_Description
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_Description", resourceCulture);
            }
        }

        internal static string SqlDataSource_DisplayName
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_DisplayName", resourceCulture);
            }
        }

        internal static string SqlDataSource_FilterExpression
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_FilterExpression", resourceCulture);
            }
        }

        internal static string SqlDataSource_FilterParameters
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_FilterParameters", resourceCulture);
            }
        }

        internal static string SqlDataSource_InsertCommand
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_InsertCommand", resourceCulture);
            }
        }

        internal static string SqlDataSource_InsertCommandType
        {
            get
            {
                return ResourceManager.GetString("SqlDataSource_InsertCommandType", resourceCulture);
            }
        }
    }
}
