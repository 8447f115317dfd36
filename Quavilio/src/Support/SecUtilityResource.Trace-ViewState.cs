using System;
using System.ComponentModel;
using System.Resources;

namespace Quavilio.Support {
	/// <summary>
	///   A strongly-typed resource class, for looking up localized strings, etc.
	/// </summary>
	internal partial class SecUtilityResource {
	
		/// <summary>
		///   Looks up a localized string similar to Message.
		/// </summary>
		internal static string Trace_Message {
			// Each call looks the string up again through ResourceManager, so a change in the
			// lookup culture takes effect on the next read.
			get {
				// When resourceCulture is null, ResourceManager uses the current UI culture of the
				// thread. If a key is missing for that culture, it falls back to the neutral
				// resources.
				return ResourceManager.GetString("Trace_Message", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Name.
		/// </summary>
		internal static string Trace_Name {
			get {
				return ResourceManager.GetString("Trace_Name", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to No..
		/// </summary>
		internal static string Trace_No {
			get {
				return ResourceManager.GetString("Trace_No", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Page.
		/// </summary>
		internal static string Trace_Page {
			get {
				return ResourceManager.GetString("Trace_Page", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Parent ID.
		/// </summary>
		internal static string Trace_Parent_Id {
			get {
				return ResourceManager.GetString("Trace_Parent_Id", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Physical Directory.
		/// </summary>
		internal static string Trace_Physical_Directory {
			get {
				return ResourceManager.GetString("Trace_Physical_Directory", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to QueryString Collection.
		/// </summary>
		internal static string Trace_Querystring_Collection {
			get {
				return ResourceManager.GetString("Trace_Querystring_Collection", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Remaining written.
		/// </summary>
		internal static string Trace_Remaining {
			// Called Remaining but stored as "Remaining written", so callers that show it should
			// take the stored text as it is.
			get {
				return ResourceManager.GetString("Trace_Remaining", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Render Size Bytes (including children).
		/// </summary>
		internal static string Trace_Render_Size {
			get {
				return ResourceManager.GetString("Trace_Render_Size", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Render Size.
		/// </summary>
		internal static string Trace_Render_Size_children {
			get {
				return ResourceManager.GetString("Trace_Render_Size_children", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Request.
		/// </summary>
		internal static string Trace_Request {
			get {
				return ResourceManager.GetString("Trace_Request", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Request Cookies Collection.
		/// </summary>
		internal static string Trace_Request_Cookies_Collection {
			get {
				return ResourceManager.GetString("Trace_Request_Cookies_Collection", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Request Details.
		/// </summary>
		internal static string Trace_Request_Details {
			get {
				return ResourceManager.GetString("Trace_Request_Details", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Request Encoding.
		/// </summary>
		internal static string Trace_Request_Encoding {
			get {
				return ResourceManager.GetString("Trace_Request_Encoding", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Request Type.
		/// </summary>
		internal static string Trace_Request_Type {
			get {
				return ResourceManager.GetString("Trace_Request_Type", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Requests to this Application.
		/// </summary>
		internal static string Trace_Requests_This {
			get {
				return ResourceManager.GetString("Trace_Requests_This", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Response Cookies Collection.
		/// </summary>
		internal static string Trace_Response_Cookies_Collection {
			get {
				return ResourceManager.GetString("Trace_Response_Cookies_Collection", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Response Encoding.
		/// </summary>
		internal static string Trace_Response_Encoding {
			get {
				return ResourceManager.GetString("Trace_Response_Encoding", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Response Headers Collection.
		/// </summary>
		internal static string Trace_Response_Headers_Collection {
			get {
				return ResourceManager.GetString("Trace_Response_Headers_Collection", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Server Variables.
		/// </summary>
		internal static string Trace_Server_Variables {
			get {
				return ResourceManager.GetString("Trace_Server_Variables", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Session ID.
		/// </summary>
		internal static string Trace_Session_Id {
			get {
				return ResourceManager.GetString("Trace_Session_Id", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Session Key.
		/// </summary>
		internal static string Trace_Session_Key {
			get {
				return ResourceManager.GetString("Trace_Session_Key", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Session State.
		/// </summary>
		internal static string Trace_Session_State {
			get {
				return ResourceManager.GetString("Trace_Session_State", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Size Bytes.
		/// </summary>
		internal static string Trace_Size {
			get {
				return ResourceManager.GetString("Trace_Size", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Status Code.
		/// </summary>
		internal static string Trace_Status_Code {
			get {
				return ResourceManager.GetString("Trace_Status_Code", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Time of Request.
		/// </summary>
		internal static string Trace_Time_of_Request {
			get {
				return ResourceManager.GetString("Trace_Time_of_Request", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Trace Information.
		/// </summary>
		internal static string Trace_Trace_Information {
			get {
				return ResourceManager.GetString("Trace_Trace_Information", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Type.
		/// </summary>
		internal static string Trace_Type {
			get {
				return ResourceManager.GetString("Trace_Type", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Url.
		/// </summary>
		internal static string Trace_Url {
			get {
				return ResourceManager.GetString("Trace_Url", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Value.
		/// </summary>
		internal static string Trace_Value {
			get {
				return ResourceManager.GetString("Trace_Value", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Request Type.
		/// </summary>
		internal static string Trace_Verb {
			get {
				return ResourceManager.GetString("Trace_Verb", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to View State Details.
		/// </summary>
		internal static string Trace_View_Details {
			get {
				return ResourceManager.GetString("Trace_View_Details", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to View State Size Bytes (including children).
		/// </summary>
		internal static string Trace_Viewstate_Size {
			get {
				return ResourceManager.GetString("Trace_Viewstate_Size", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to View State Size.
		/// </summary>
		internal static string Trace_Viewstate_Size_Nochildren {
			get {
				return ResourceManager.GetString("Trace_Viewstate_Size_Nochildren", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Warning.
		/// </summary>
		internal static string Trace_Warning {
			get {
				return ResourceManager.GetString("Trace_Warning", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Transacted Page cannot have aspcompat set to false.
		/// </summary>
		internal static string Transacted_page_calls_aspcompat {
			get {
				return ResourceManager.GetString("Transacted_page_calls_aspcompat", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Transactions are not supported in Low trust..
		/// </summary>
		internal static string Transaction_not_supported_in_low_trust {
			get {
				return ResourceManager.GetString("Transaction_not_supported_in_low_trust", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Can&apos;t perform Server.Transfer and also execute in callback..
		/// </summary>
		internal static string Transfer_not_allowed_in_callback {
			get {
				return ResourceManager.GetString("Transfer_not_allowed_in_callback", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Attribute &apos;{0}&apos; not valid for transformers..
		/// </summary>
		internal static string Transformer_attribute_error {
			get {
				return ResourceManager.GetString("Transformer_attribute_error", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Type {0} not added because it&apos;s already added..
		/// </summary>
		internal static string Transformer_types_already_added {
			get {
				return ResourceManager.GetString("Transformer_types_already_added", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value indicating whether the TreeNode is checked..
		/// </summary>
		internal static string TreeNode_Checked {
			get {
				return ResourceManager.GetString("TreeNode_Checked", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value indicating whether the TreeNode is expanded..
		/// </summary>
		internal static string TreeNode_Expanded {
			get {
				return ResourceManager.GetString("TreeNode_Expanded", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The image tooltip for the tree node..
		/// </summary>
		internal static string TreeNode_ImageToolTip {
			get {
				return ResourceManager.GetString("TreeNode_ImageToolTip", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The url to the image displayed with the node text..
		/// </summary>
		internal static string TreeNode_ImageUrl {
			get {
				return ResourceManager.GetString("TreeNode_ImageUrl", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The URL to navigate to when the node text is chosen..
		/// </summary>
		internal static string TreeNode_NavigateUrl {
			get {
				return ResourceManager.GetString("TreeNode_NavigateUrl", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value indicating whether the client callback should be used to populate the node the first time it&apos;s expanded..
		/// </summary>
		internal static string TreeNode_PopulateOnDemand {
			get {
				return ResourceManager.GetString("TreeNode_PopulateOnDemand", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The action to take when the tree node is selected..
		/// </summary>
		internal static string TreeNode_SelectAction {
			get {
				return ResourceManager.GetString("TreeNode_SelectAction", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value indicating whether the tree node is selected..
		/// </summary>
		internal static string TreeNode_Selected {
			get {
				return ResourceManager.GetString("TreeNode_Selected", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value indicating whether a check box appears next to the TreeNode. The default value is the value of the ShowCheckBox property..
		/// </summary>
		internal static string TreeNode_ShowCheckBox {
			get {
				return ResourceManager.GetString("TreeNode_ShowCheckBox", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The target window or frame to display the Web page content linked to when the text of the node is clicked..
		/// </summary>
		internal static string TreeNode_Target {
			get {
				return ResourceManager.GetString("TreeNode_Target", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The text caption for the node, when the TreeNode control is in Browser mode..
		/// </summary>
		internal static string TreeNode_Text {
			get {
				return ResourceManager.GetString("TreeNode_Text", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The ToolTip for the text of the tree node..
		/// </summary>
		internal static string TreeNode_ToolTip {
			get {
				return ResourceManager.GetString("TreeNode_ToolTip", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The value of the tree node..
		/// </summary>
		internal static string TreeNode_Value {
			get {
				return ResourceManager.GetString("TreeNode_Value", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets an integer value that indicates the tree node depth that this TreeNodeBinding object is scoped to..
		/// </summary>
		internal static string TreeNodeBinding_Depth {
			get {
				return ResourceManager.GetString("TreeNodeBinding_Depth", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the empty binding string for the TreeNodeBinding object..
		/// </summary>
		internal static string TreeNodeBinding_EmptyBindingText {
			get {
				return ResourceManager.GetString("TreeNodeBinding_EmptyBindingText", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets a value that indicates how the displayed text of the tree node that is rendered is formatted..
		/// </summary>
		internal static string TreeNodeBinding_FormatString {
			get {
				return ResourceManager.GetString("TreeNodeBinding_FormatString", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the image tooltip field for the TreeNodeBinding object..
		/// </summary>
		internal static string TreeNodeBinding_ImageToolTip {
			get {
				return ResourceManager.GetString("TreeNodeBinding_ImageToolTip", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the name of the field in the data source from which the ImageToolTip property should get its value when the node is bound to data..
		/// </summary>
		internal static string TreeNodeBinding_ImageToolTipField {
			get {
				return ResourceManager.GetString("TreeNodeBinding_ImageToolTipField", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the image url field for the TreeNodeBinding object..
		/// </summary>
		internal static string TreeNodeBinding_ImageUrl {
			get {
				return ResourceManager.GetString("TreeNodeBinding_ImageUrl", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the name of the field in the data source from which the ImageUrl property should get its value when the node is bound to data..
		/// </summary>
		internal static string TreeNodeBinding_ImageUrlField {
			get {
				return ResourceManager.GetString("TreeNodeBinding_ImageUrlField", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the navigate url for the TreeNodeBinding object..
		/// </summary>
		internal static string TreeNodeBinding_NavigateUrl {
			get {
				return ResourceManager.GetString("TreeNodeBinding_NavigateUrl", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the name of the field in the data source from which the NavigateUrl property should get its value when the node is bound to data..
		/// </summary>
		internal static string TreeNodeBinding_NavigateUrlField {
			get {
				return ResourceManager.GetString("TreeNodeBinding_NavigateUrlField", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets a value indicating whether the tree node should trigger a post-back when it is populated..
		/// </summary>
		internal static string TreeNodeBinding_PopulateOnDemand {
			get {
				return ResourceManager.GetString("TreeNodeBinding_PopulateOnDemand", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets a value indicating the action to take when the tree node is selected..
		/// </summary>
		internal static string TreeNodeBinding_SelectAction {
			get {
				return ResourceManager.GetString("TreeNodeBinding_SelectAction", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets a value indicating whether a TreeNode&apos;s corresponding check box should appear on the rendered tree node..
		/// </summary>
		internal static string TreeNodeBinding_ShowCheckBox {
			get {
				return ResourceManager.GetString("TreeNodeBinding_ShowCheckBox", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the target for the TreeNodeBinding object..
		/// </summary>
		internal static string TreeNodeBinding_Target {
			get {
				return ResourceManager.GetString("TreeNodeBinding_Target", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the name of the field in the data source from which the Target property should get its value when the node is bound to data..
		/// </summary>
		internal static string TreeNodeBinding_TargetField {
			get {
				return ResourceManager.GetString("TreeNodeBinding_TargetField", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the text for the TreeNodeBinding object..
		/// </summary>
		internal static string TreeNodeBinding_Text {
			get {
				return ResourceManager.GetString("TreeNodeBinding_Text", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the name of the field in the data source from which the Text property should get its value when the node is bound to data..
		/// </summary>
		internal static string TreeNodeBinding_TextField {
			get {
				return ResourceManager.GetString("TreeNodeBinding_TextField", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the tool tip for the TreeNodeBinding object..
		/// </summary>
		internal static string TreeNodeBinding_ToolTip {
			get {
				return ResourceManager.GetString("TreeNodeBinding_ToolTip", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the name of the field in the data source from which the ToolTip property should get its value when the node is bound to data..
		/// </summary>
		internal static string TreeNodeBinding_ToolTipField {
			get {
				return ResourceManager.GetString("TreeNodeBinding_ToolTipField", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the value of the tree node that is rendered..
		/// </summary>
		internal static string TreeNodeBinding_Value {
			get {
				return ResourceManager.GetString("TreeNodeBinding_Value", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the name of the field in the data source from which the Value property should get its value when the node is bound to data..
		/// </summary>
		internal static string TreeNodeBinding_ValueField {
			get {
				return ResourceManager.GetString("TreeNodeBinding_ValueField", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Can only assign array of TreeNode to this parameter..
		/// </summary>
		internal static string TreeNodeCollection_InvalidArrayType {
			get {
				return ResourceManager.GetString("TreeNodeCollection_InvalidArrayType", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The padding space between the child nodes and any lines, nodes, and text around them..
		/// </summary>
		internal static string TreeNodeStyle_ChildNodesPadding {
			get {
				return ResourceManager.GetString("TreeNodeStyle_ChildNodesPadding", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The padding space between the node text and any node lines, hyperlinks, images, and tooltips that are rendered, or the adjacent node items..
		/// </summary>
		internal static string TreeNodeStyle_HorizontalPadding {
			get {
				return ResourceManager.GetString("TreeNodeStyle_HorizontalPadding", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The URL of an image to display next to the tree node..
		/// </summary>
		internal static string TreeNodeStyle_ImageUrl {
			get {
				return ResourceManager.GetString("TreeNodeStyle_ImageUrl", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The space between nodes..
		/// </summary>
		internal static string TreeNodeStyle_NodeSpacing {
			get {
				return ResourceManager.GetString("TreeNodeStyle_NodeSpacing", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The padding space between the node text and any node lines, hyperlinks, images, and tooltips that are rendered, or the adjacent node items..
		/// </summary>
		internal static string TreeNodeStyle_VerticalPadding {
			get {
				return ResourceManager.GetString("TreeNodeStyle_VerticalPadding", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The array does not contain any TreeNodeStyle instances..
		/// </summary>
		internal static string TreeNodeStyleCollection_InvalidArgument {
			get {
				return ResourceManager.GetString("TreeNodeStyleCollection_InvalidArgument", resourceCulture);
			}
		}
	
		/// <summary>
		///   Gets or sets a value indicating whether the data-bound control automatically generates fields based on the data source..
		/// </summary>
		internal static string TreeView_AutoGenerateDataBindings {
			get {
				return ResourceManager.GetString("TreeView_AutoGenerateDataBindings", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Occurs when a TreeView node check box is checked..
		/// </summary>
		internal static string TreeView_CheckChanged {
			get {
				return ResourceManager.GetString("TreeView_CheckChanged", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The value for the ToolTip attribute of the image rendered for a collapsed node..
		/// </summary>
		internal static string TreeView_CollapseImageToolTip {
			get {
				return ResourceManager.GetString("TreeView_CollapseImageToolTip", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The default value of the CollapseImageToolTip property..
		/// </summary>
		internal static string TreeView_CollapseImageToolTipDefaultValue {
			get {
				return ResourceManager.GetString("TreeView_CollapseImageToolTipDefaultValue", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The URL of an image displayed next to a tree node when the node is expanded..
		/// </summary>
		internal static string TreeView_CollapseImageUrl {
			get {
				return ResourceManager.GetString("TreeView_CollapseImageUrl", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets a TreeNodeBinding object that describes what fields from a data source are bound to tree nodes..
		/// </summary>
		internal static string TreeView_DataBindings {
			get {
				return ResourceManager.GetString("TreeView_DataBindings", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Cannot find {0}. DataSource returned a null view..
		/// </summary>
		internal static string TreeView_DataSourceReturnedNullView {
			get {
				return ResourceManager.GetString("TreeView_DataSourceReturnedNullView", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Skip Navigation Links..
		/// </summary>
		internal static string TreeView_Default_SkipLinkText {
			get {
				return ResourceManager.GetString("TreeView_Default_SkipLinkText", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value that indicates whether client-side script will be generated for expanding and collapsing nodes and whether tool tips are available for expand or collapse nodes..
		/// </summary>
		internal static string TreeView_EnableClientScript {
			get {
				return ResourceManager.GetString("TreeView_EnableClientScript", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value indicating whether the tree nodes under the parent node are automatically expanded..
		/// </summary>
		internal static string TreeView_ExpandDepth {
			get {
				return ResourceManager.GetString("TreeView_ExpandDepth", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The value of the ToolTip attribute for the image rendered for an expanded node..
		/// </summary>
		internal static string TreeView_ExpandImageToolTip {
			get {
				return ResourceManager.GetString("TreeView_ExpandImageToolTip", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the default value of the ExpandImageToolTip property..
		/// </summary>
		internal static string TreeView_ExpandImageToolTipDefaultValue {
			get {
				return ResourceManager.GetString("TreeView_ExpandImageToolTipDefaultValue", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The URL of an image to be displayed next to a tree node when the node is collapsed..
		/// </summary>
		internal static string TreeView_ExpandImageUrl {
			get {
				return ResourceManager.GetString("TreeView_ExpandImageUrl", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The style applied to nodes when it is under the pointer..
		/// </summary>
		internal static string TreeView_HoverNodeStyle {
			get {
				return ResourceManager.GetString("TreeView_HoverNodeStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The predefined set of images to be displayed for the lines near tree nodes..
		/// </summary>
		internal static string TreeView_ImageSet {
			get {
				return ResourceManager.GetString("TreeView_ImageSet", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to {0}&apos;{1}&apos; must have a DataSourceID value or a DataSource that is an IHierarchicalDataSource..
		/// </summary>
		internal static string TreeView_InvalidDataBinding {
			get {
				return ResourceManager.GetString("TreeView_InvalidDataBinding", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The style applied to tree nodes that have no child nodes..
		/// </summary>
		internal static string TreeView_LeafNodeStyle {
			get {
				return ResourceManager.GetString("TreeView_LeafNodeStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The styles applied to all tree nodes at different levels in the tree view..
		/// </summary>
		internal static string TreeView_LevelStyles {
			get {
				return ResourceManager.GetString("TreeView_LevelStyles", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The URL of the folder containing the lines and images near the TreeView nodes wit plus and minus expand buttons..
		/// </summary>
		internal static string TreeView_LineImagesFolderUrl {
			get {
				return ResourceManager.GetString("TreeView_LineImagesFolderUrl", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value to indicate the level of the tree to which data binding is to be performed. The default is -1. Once this property value is any value other than -1, it indicates the number of levels in the tree that should be data bound. For example, a value of 1 represents the first level of the data-bound tree. For each data-bound level, a TreeNodeBinding object must be specified..
		/// </summary>
		internal static string TreeView_MaxDataBindDepth {
			get {
				return ResourceManager.GetString("TreeView_MaxDataBindDepth", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The value of the indent attribute of the tree nodes..
		/// </summary>
		internal static string TreeView_NodeIndent {
			get {
				return ResourceManager.GetString("TreeView_NodeIndent", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets a collection of nodes in the tree view control..
		/// </summary>
		internal static string TreeView_Nodes {
			get {
				return ResourceManager.GetString("TreeView_Nodes", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The style applied to any node that does not match any of the styles defined by the TreeView control..
		/// </summary>
		internal static string TreeView_NodeStyle {
			get {
				return ResourceManager.GetString("TreeView_NodeStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Whether to wrap tree nodes or to use a horizontal scrollbar..
		/// </summary>
		internal static string TreeView_NodeWrap {
			get {
				return ResourceManager.GetString("TreeView_NodeWrap", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The URL of an image to be displayed next to a tree node that has no children..
		/// </summary>
		internal static string TreeView_NoExpandImageUrl {
			get {
				return ResourceManager.GetString("TreeView_NoExpandImageUrl", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The style applied to tree nodes that have child nodes..
		/// </summary>
		internal static string TreeView_ParentNodeStyle {
			get {
				return ResourceManager.GetString("TreeView_ParentNodeStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The string that separates the value path of each tree node in the tree view..
		/// </summary>
		internal static string TreeView_PathSeparator {
			get {
				return ResourceManager.GetString("TreeView_PathSeparator", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Whether to populate TreeNodes from the callback. TreeView client script will call __doPostback to populate a node node when the node is expanded..
		/// </summary>
		internal static string TreeView_PopulateNodesFromClient {
			get {
				return ResourceManager.GetString("TreeView_PopulateNodesFromClient", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets a value indicating whether to populate only empty nodes..
		/// </summary>
		internal static string TreeView_PopulateOnlyEmptyNodes {
			get {
				return ResourceManager.GetString("TreeView_PopulateOnlyEmptyNodes", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets whether to populate the node only when the TreeView node is expanded..
		/// </summary>
		internal static string TreeView_PopulateOnlyForDataSourceControls {
			get {
				return ResourceManager.GetString("TreeView_PopulateOnlyForDataSourceControls", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The style applied to tree nodes that are not child nodes..
		/// </summary>
		internal static string TreeView_RootNodeStyle {
			get {
				return ResourceManager.GetString("TreeView_RootNodeStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Occurs when a TreeView node is selected..
		/// </summary>
		internal static string TreeView_SelectedNodeChanged {
			get {
				return ResourceManager.GetString("TreeView_SelectedNodeChanged", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The style is applied when a node is selected..
		/// </summary>
		internal static string TreeView_SelectedNodeStyle {
			get {
				return ResourceManager.GetString("TreeView_SelectedNodeStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Whether to display check boxes next to TreeNodes..
		/// </summary>
		internal static string TreeView_ShowCheckBoxes {
			get {
				return ResourceManager.GetString("TreeView_ShowCheckBoxes", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Whether to display images for expanding and collapsing nodes..
		/// </summary>
		internal static string TreeView_ShowExpandCollapse {
			get {
				return ResourceManager.GetString("TreeView_ShowExpandCollapse", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Whether to display lines near tree nodes..
		/// </summary>
		internal static string TreeView_ShowLines {
			get {
				return ResourceManager.GetString("TreeView_ShowLines", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The skip link text..
		/// </summary>
		internal static string TreeView_SkipLinkText {
			get {
				return ResourceManager.GetString("TreeView_SkipLinkText", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Occurs when a TreeView node is collapsed..
		/// </summary>
		internal static string TreeView_TreeNodeCollapsed {
			get {
				return ResourceManager.GetString("TreeView_TreeNodeCollapsed", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Occurs after a TreeNode is bound to its data item during data binding..
		/// </summary>
		internal static string TreeView_TreeNodeDataBound {
			get {
				return ResourceManager.GetString("TreeView_TreeNodeDataBound", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Occurs when a TreeView node is expanded..
		/// </summary>
		internal static string TreeView_TreeNodeExpanded {
			get {
				return ResourceManager.GetString("TreeView_TreeNodeExpanded", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Occurs when a TreeNode is expanded and its PopulateOnDemand property is set to true..
		/// </summary>
		internal static string TreeView_TreeNodePopulate {
			get {
				return ResourceManager.GetString("TreeView_TreeNodePopulate", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Content.
		/// </summary>
		internal static string TreeViewAdapter_Content {
			get {
				return ResourceManager.GetString("TreeViewAdapter_Content", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Go.
		/// </summary>
		internal static string TreeViewAdapter_Go {
			get {
				return ResourceManager.GetString("TreeViewAdapter_Go", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Nav.
		/// </summary>
		internal static string TreeViewAdapter_Nav {
			get {
				return ResourceManager.GetString("TreeViewAdapter_Nav", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Up.
		/// </summary>
		internal static string TreeViewAdapter_Up {
			get {
				return ResourceManager.GetString("TreeViewAdapter_Up", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Up One Level.
		/// </summary>
		internal static string TreeViewAdapter_UpOneLevel {
			get {
				return ResourceManager.GetString("TreeViewAdapter_UpOneLevel", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A two-way data binding on &apos;{0}.{1}&apos; requires that the {0} control has ID assigned..
		/// </summary>
		internal static string TwoWayBinding_requires_ID {
			get {
				return ResourceManager.GetString("TwoWayBinding_requires_ID", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Type &apos;{0}&apos; doesn&apos;t have property &apos;{1}&apos;..
		/// </summary>
		internal static string Type_doesnt_have_property {
			get {
				return ResourceManager.GetString("Type_doesnt_have_property", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Type &apos;{0}&apos; doesn&apos;t inherit from type &apos;{1}&apos;..
		/// </summary>
		internal static string Type_doesnt_inherit_from_type {
			get {
				return ResourceManager.GetString("Type_doesnt_inherit_from_type", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Type &apos;{0}&apos; is used as a filter and is from an assembly that isn&apos;t trusted..
		/// </summary>
		internal static string Type_from_untrusted_assembly {
			get {
				return ResourceManager.GetString("Type_from_untrusted_assembly", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Type &apos;{0}&apos; isn&apos;t creatable from a string..
		/// </summary>
		internal static string Type_not_creatable_from_string {
			get {
				return ResourceManager.GetString("Type_not_creatable_from_string", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Type &apos;{0}&apos; used as factory type or http handler type doesn&apos;t derive from &apos;{1}&apos;..
		/// </summary>
		internal static string Type_not_factory_or_handler {
			get {
				return ResourceManager.GetString("Type_not_factory_or_handler", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Type &apos;{0}&apos; must implement System.Web.IHttpModule or have a constructor that takes no parameters..
		/// </summary>
		internal static string Type_not_module {
			get {
				return ResourceManager.GetString("Type_not_module", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Type &apos;{0}&apos; hasn&apos;t enabled use of theme attributes, but is using runtime property &apos;{1}=&quot;{2}&quot;&apos;..
		/// </summary>
		internal static string Type_theme_disabled {
			get {
				return ResourceManager.GetString("Type_theme_disabled", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A resource service is needed to get {0}. Since AppCodeCompiler can be called when you don&apos;t have access to resources, you cannot use them and should consider code to compute them at runtime..
		/// </summary>
		internal static string TypeResService_Needed {
			get {
				return ResourceManager.GetString("TypeResService_Needed", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to User Control {0} has not been cached..
		/// </summary>
		internal static string UC_not_cached {
			get {
				return ResourceManager.GetString("UC_not_cached", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to UserControl cache policy unavailable.
		/// </summary>
		internal static string UCCachePolicy_unavailable {
			get {
				return ResourceManager.GetString("UCCachePolicy_unavailable", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unable to create application object.
		/// </summary>
		internal static string Unable_create_app_object {
			get {
				return ResourceManager.GetString("Unable_create_app_object", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unable to create temp file. This may be because the directory containing the temp file doesn&apos;t exist, the file already exists or you do not have write permission on the directory..
		/// </summary>
		internal static string Unable_to_create_temp_file {
			get {
				return ResourceManager.GetString("Unable_to_create_temp_file", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unable to encrypt the cookie&apos;s ticket. This typically happens when your application is running on a Web Farm but no machineKey has been configured..
		/// </summary>
		internal static string Unable_to_encrypt_cookie_ticket {
			get {
				return ResourceManager.GetString("Unable_to_encrypt_cookie_ticket", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unable to get cookie authentication ticket validation key; the validation key is not specified in the configuration and is being obtained from the local computer&apos;s client machineKey..
		/// </summary>
		internal static string Unable_to_get_cookie_authentication_validation_key {
			get {
				return ResourceManager.GetString("Unable_to_get_cookie_authentication_validation_key", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unable to get policy file {0}..
		/// </summary>
		internal static string Unable_to_get_policy_file {
			get {
				return ResourceManager.GetString("Unable_to_get_policy_file", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unable to register assembly &lt;&lt;{0}&gt;&gt; with &lt;&lt;{1}&gt;&gt;..
		/// </summary>
		internal static string Unable_To_Register_Assembly {
			get {
				return ResourceManager.GetString("Unable_To_Register_Assembly", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unable to unregister assembly &lt;&lt;{0}&gt;&gt; with &lt;&lt;{1}&gt;&gt;..
		/// </summary>
		internal static string Unable_To_UnRegister_Assembly {
			get {
				return ResourceManager.GetString("Unable_To_UnRegister_Assembly", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unable to validate data..
		/// </summary>
		internal static string Unable_to_validate_data {
			get {
				return ResourceManager.GetString("Unable_to_validate_data", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to An unexpected 401 issued by the Authentication layer:.
		/// </summary>
		internal static string Unauthorized_Err_Desc1 {
			get {
				return ResourceManager.GetString("Unauthorized_Err_Desc1", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to This should never happen since either Windows IIS returned a 401 or our Authentication layer did.
		///This is a serious condition in that we have partially or completely sent a response back to the client. It should be treated as a critical error but fortunately this condition should never happen..
		/// </summary>
		internal static string Unauthorized_Err_Desc2 {
			get {
				return ResourceManager.GetString("Unauthorized_Err_Desc2", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Cannot create directory &quot;{0}&quot;. Make sure all parent directories are already created..
		/// </summary>
		internal static string Unexpected_Directory {
			get {
				return ResourceManager.GetString("Unexpected_Directory", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unexpected eof reached while looking for tag &lt;{0}&gt; at line {1} in file {2}..
		/// </summary>
		internal static string Unexpected_eof_looking_for_tag {
			get {
				return ResourceManager.GetString("Unexpected_eof_looking_for_tag", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unexpected error loading configuration file..
		/// </summary>
		internal static string Unexpected_Error {
			get {
				return ResourceManager.GetString("Unexpected_Error", resourceCulture);
			}
		}
	
		/// <summary>
		/// Has no summary text, so the message can only be read from the resource file under the
		/// key Unexpected_provider_attribute.
		/// </summary>
		internal static string Unexpected_provider_attribute {
			get {
				return ResourceManager.GetString("Unexpected_provider_attribute", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A general Web exception has occurred..
		/// </summary>
		internal static string Unhandled_Err_Desc {
			get {
				return ResourceManager.GetString("Unhandled_Err_Desc", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to General Error.
		/// </summary>
		internal static string Unhandled_Err_Error {
			get {
				return ResourceManager.GetString("Unhandled_Err_Error", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Details: To enable the details of this specific error message to be viewable on remote machines, please create a &lt;customErrors&gt; tag within a &quot;web.config&quot; configuration file located in the root directory of the current Web application..
		/// </summary>
		internal static string Unhandled_Err_Exception_Details {
			get {
				return ResourceManager.GetString("Unhandled_Err_Exception_Details", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Stack Trace:.
		/// </summary>
		internal static string Unhandled_Err_Stack_Trace {
			get {
				return ResourceManager.GetString("Unhandled_Err_Stack_Trace", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to String does not start with a valid number..
		/// </summary>
		internal static string UnitParseNoDigits {
			get {
				return ResourceManager.GetString("UnitParseNoDigits", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Numeric part of value is out of range or not valid..
		/// </summary>
		internal static string UnitParseNumericPart {
			get {
				return ResourceManager.GetString("UnitParseNumericPart", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to No build provider registered for extension &apos;{0}&apos; for file &apos;{1}&apos;. Please configure &lt;appSettings&gt;&lt;compilation&gt;&lt;buildProviders&gt;. This may also occur if the folder is not supported in the project it is running in (e.g. xsl file in a WAP, 2.0 web app folder in 1.x web app)..
		/// </summary>
		internal static string Unknown_buildprovider_extension {
			get {
				return ResourceManager.GetString("Unknown_buildprovider_extension", resourceCulture);
			}
		}
	
		/// <summary>
		/// Has no summary text either; the message is defined only in the resource file, under the
		/// key Unknown_directive.
		/// </summary>
		internal static string Unknown_directive {
			get {
				return ResourceManager.GetString("Unknown_directive", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unknown protocol id: %1..
		/// </summary>
		internal static string Unknown_protocol_id {
			get {
				return ResourceManager.GetString("Unknown_protocol_id", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unknown server tag {0}.
		/// </summary>
		internal static string Unknown_server_tag {
			get {
				return ResourceManager.GetString("Unknown_server_tag", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unknown child element &apos;{1}&apos;..
		/// </summary>
		internal static string Unknown_tag_in_caps_config {
			get {
				return ResourceManager.GetString("Unknown_tag_in_caps_config", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The WebPart has not been added to the page&apos;s WebPartManager control.
		///.
		/// </summary>
		internal static string UnknownWebPart {
			get {
				return ResourceManager.GetString("UnknownWebPart", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unrecognized construct in file pattern &quot;{0}&quot;: &quot;{1}&quot; is not allowed..
		/// </summary>
		internal static string Unrecognized_construct_in_pattern {
			get {
				return ResourceManager.GetString("Unrecognized_construct_in_pattern", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unsupported filename for precompilation {0}. Filename must be of the form Path_filetype.cs or Path_filetype.vb or Path_filetype.js..
		/// </summary>
		internal static string Unsupported_filename {
			get {
				return ResourceManager.GetString("Unsupported_filename", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to UrlMappings only allows application relative url as the target url..
		/// </summary>
		internal static string UrlMappings_only_app_relative_url_allowed {
			get {
				return ResourceManager.GetString("UrlMappings_only_app_relative_url_allowed", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to User object is not available..
		/// </summary>
		internal static string User_not_available {
			get {
				return ResourceManager.GetString("User_not_available", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Enter your username..
		/// </summary>
		internal static string UserName_InitialValue {
			get {
				return ResourceManager.GetString("UserName_InitialValue", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unable to parse date time value &quot;{0}&quot; using culture &quot;{1}&quot;.
		///Examples of valid dates: &quot;21 Feb 98&quot;, &quot;2/21/1998&quot; (using the invariant culture).
		///You might need to update your code based on the difference between .NET Framework 1.0 and .NET Framework 1.1 in parsing Date-Time format..
		/// </summary>
		internal static string UtilParseDateTimeBad {
			get {
				return ResourceManager.GetString("UtilParseDateTimeBad", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value that indicates how the validation summary is generated and displayed for validation errors..
		/// </summary>
		internal static string ValidationSummary_DisplayMode {
			get {
				return ResourceManager.GetString("ValidationSummary_DisplayMode", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to If client script exists in the browser, the validation summary content is updated on the client instead of being rendered for each postback..
		/// </summary>
		internal static string ValidationSummary_EnableClientScript {
			get {
				return ResourceManager.GetString("ValidationSummary_EnableClientScript", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to HTML header content that is rendered at the top of the summary..
		/// </summary>
		internal static string ValidationSummary_HeaderText {
			get {
				return ResourceManager.GetString("ValidationSummary_HeaderText", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value indicating whether a validation summary is displayed in a message box client-side..
		/// </summary>
		internal static string ValidationSummary_ShowMessageBox {
			get {
				return ResourceManager.GetString("ValidationSummary_ShowMessageBox", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value indicating whether the inline validation summary is displayed..
		/// </summary>
		internal static string ValidationSummary_ShowSummary {
			get {
				return ResourceManager.GetString("ValidationSummary_ShowSummary", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The group of validation controls for which the control causes validation when it posts back to the server..
		/// </summary>
		internal static string ValidationSummary_ValidationGroup {
			get {
				return ResourceManager.GetString("ValidationSummary_ValidationGroup", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Couldn&apos;t compare - &apos;{0}&apos; is not a valid control id suitable to be matched by the validator &apos;{1}&apos;..
		/// </summary>
		internal static string Validator_bad_compare_control {
			get {
				return ResourceManager.GetString("Validator_bad_compare_control", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Couldn&apos;t validate - &apos;{0}&apos; is not a valid control id suitable to be matched by the validator &apos;{1}&apos; (control must be TextBox, DropDownList or ListBox)..
		/// </summary>
		internal static string Validator_bad_control_type {
			get {
				return ResourceManager.GetString("Validator_bad_control_type", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Regular expression for RegularExpressionValidator is invalid: {0}..
		/// </summary>
		internal static string Validator_bad_regex {
			get {
				return ResourceManager.GetString("Validator_bad_regex", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to At least one of the properties ControlToValidate or ControlToCompare on &apos;{0}&apos; is blank..
		/// </summary>
		internal static string Validator_control_blank {
			get {
				return ResourceManager.GetString("Validator_control_blank", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Control &apos;{0}&apos; referenced by the ControlToValidate property of &apos;{1}&apos; cannot be validated.
		///Validation controls can only be used on the following controls: &lt;ul&gt;&lt;li&gt;Input controls that run on the server..
		/// </summary>
		internal static string Validator_control_not_found {
			get {
				return ResourceManager.GetString("Validator_control_not_found", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to RangeValidators: MaximumValue and MinimumValue must not overlap..
		/// </summary>
		internal static string Validator_range_overalap {
			get {
				return ResourceManager.GetString("Validator_range_overalap", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to &apos;{0}&apos; has an invalid Type &apos;{1}&apos;..
		/// </summary>
		internal static string Validator_value_bad_type {
			get {
				return ResourceManager.GetString("Validator_value_bad_type", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Please fix the following error:.
		/// </summary>
		internal static string ValSummary_error_message_1 {
			get {
				return ResourceManager.GetString("ValSummary_error_message_1", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Please review the following errors:.
		/// </summary>
		internal static string ValSummary_error_message_2 {
			get {
				return ResourceManager.GetString("ValSummary_error_message_2", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Value must be true or false..
		/// </summary>
		internal static string Value_must_be_boolean {
			get {
				return ResourceManager.GetString("Value_must_be_boolean", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Value must be a non-negative number..
		/// </summary>
		internal static string Value_must_be_non_negative_integer {
			get {
				return ResourceManager.GetString("Value_must_be_non_negative_integer", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Value must be a positive number..
		/// </summary>
		internal static string Value_must_be_positive_integer {
			get {
				return ResourceManager.GetString("Value_must_be_positive_integer", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The view cannot receive any values because it is in Insert mode..
		/// </summary>
		internal static string Value_Set_Not_Supported {
			get {
				return ResourceManager.GetString("Value_Set_Not_Supported", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Value must be less than or equal to 2147483647..
		/// </summary>
		internal static string Value_too_big {
			get {
				return ResourceManager.GetString("Value_too_big", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Say VaryByCustom=&quot;{0}&quot; instead of calling SetVaryByCustom(&quot;{0}&quot;)..
		/// </summary>
		internal static string VaryByCustom_already_set {
			get {
				return ResourceManager.GetString("VaryByCustom_already_set", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Occurs when the control is activated and ActiveViewIndex changes to display this View..
		/// </summary>
		internal static string View_Activate {
			get {
				return ResourceManager.GetString("View_Activate", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to MultiView controls can&apos;t set Visible explicitly..
		/// </summary>
		internal static string View_CannotSetVisible {
			get {
				return ResourceManager.GetString("View_CannotSetVisible", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Cannot find {0}. DataSource returned a null view..
		/// </summary>
		internal static string View_DataSourceReturnedNullView {
			get {
				return ResourceManager.GetString("View_DataSourceReturnedNullView", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Occurs when the control is deactivated and ActiveViewIndex changes from this View to another View..
		/// </summary>
		internal static string View_Deactivate {
			get {
				return ResourceManager.GetString("View_Deactivate", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to A value that indicates the default mode, Insert, Edit, or ReadOnly, in which the control automatically displays an item from its associated data source..
		/// </summary>
		internal static string View_DefaultMode {
			get {
				return ResourceManager.GetString("View_DefaultMode", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets the style properties of the data row that is in edit mode in the control that displays the items from its associated data source..
		/// </summary>
		internal static string View_EditRowStyle {
			get {
				return ResourceManager.GetString("View_EditRowStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets or sets the style properties for the empty data row when the View is bound to a data source and the data source does not contain any values..
		/// </summary>
		internal static string View_EmptyDataRowStyle {
			get {
				return ResourceManager.GetString("View_EmptyDataRowStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The user-defined content for the control that is displayed when the source of data it associated with contains no data items..
		/// </summary>
		internal static string View_EmptyDataTemplate {
			get {
				return ResourceManager.GetString("View_EmptyDataTemplate", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The default text to display in the control when the source of data it associated with contains no data items..
		/// </summary>
		internal static string View_EmptyDataText {
			get {
				return ResourceManager.GetString("View_EmptyDataText", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The text to display in the footer section of the control..
		/// </summary>
		internal static string View_FooterText {
			get {
				return ResourceManager.GetString("View_FooterText", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The text to display in the header section of the View control..
		/// </summary>
		internal static string View_HeaderText {
			get {
				return ResourceManager.GetString("View_HeaderText", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets the style properties for the data row that is in insert mode in the control that displays the items from its associated data source..
		/// </summary>
		internal static string View_InsertRowStyle {
			get {
				return ResourceManager.GetString("View_InsertRowStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to The user-defined content of the pager row..
		/// </summary>
		internal static string View_PagerTemplate {
			get {
				return ResourceManager.GetString("View_PagerTemplate", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Gets the style properties for the data rows in the control..
		/// </summary>
		internal static string View_RowStyle {
			get {
				return ResourceManager.GetString("View_RowStyle", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to MultiView control must contain View control..
		/// </summary>
		internal static string ViewCollection_must_contain_view {
			get {
				return ResourceManager.GetString("ViewCollection_must_contain_view", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Authentication failed..
		/// </summary>
		internal static string ViewState_AuthenticationFailed {
			get {
				return ResourceManager.GetString("ViewState_AuthenticationFailed", resourceCulture);
			}
		}
	
		/// <summary>
		///   Looks up a localized string similar to Unauthorized Client Disconnected..
		/// </summary>
		internal static string ViewState_ClientDisconnected {
			get {
				return ResourceManager.GetString("ViewState_ClientDisconnected", resourceCulture);
			}
		}
	}
}
