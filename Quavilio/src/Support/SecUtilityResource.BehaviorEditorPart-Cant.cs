/*
 * Exposes localized text entries as read-only static string properties, so callers can write
 * SecUtilityResource.Name instead of handling lookup keys themselves. Each getter passes a literal
 * key, which always matches the property's own name, together with the shared resourceCulture to
 * ResourceManager.GetString, and returns whatever comes back. Nothing is stored between calls:
 * every read performs a fresh lookup, so the text always follows the value resourceCulture holds
 * at that moment. The properties share only ResourceManager and resourceCulture and never call one
 * another, so they can be read in any order and from any caller that can see this internal class.
 */
using System.Resources;


namespace Quavilio.Support
{
    internal partial class SecUtilityResource
    {
        /// <summary>
        /// BehaviorEditorPart_AllowEdit, like every property here, has only a getter, so callers
        /// can read the text but never replace it; the value lives in the resource data, and
        /// changing it means editing that data, not this class.
        /// </summary>
        internal static string BehaviorEditorPart_AllowEdit
        {
            get
            {
                // The key is a string literal, not something taken from the property name.
                // Renaming the property leaves the lookup unchanged, while editing only the
                // literal makes the property read a different entry. The literal must match the
                // entry's name exactly.
                return ResourceManager.GetString("BehaviorEditorPart_AllowEdit", resourceCulture);
            }
        }

        /// <summary>
        /// Reading the same property twice gives two separate GetString calls. Any reuse of already
        /// loaded resource data happens inside ResourceManager, not in this property.
        /// </summary>
        internal static string BehaviorEditorPart_AllowHide
        {
            get
            {
                // With the System.Resources ResourceManager, a key that no resource set holds
                // makes GetString return null rather than throw. That null reaches the caller
                // unchanged, because this getter substitutes no default text.
                return ResourceManager.GetString("BehaviorEditorPart_AllowHide", resourceCulture);
            }
        }

        /// <summary>
        /// resourceCulture is read on every call. If it is reassigned between two reads, the second
        /// read of this property can return another culture's text. For example, reading under
        /// culture A, switching to culture B and reading again gives B's entry, or whatever B falls
        /// back to.
        /// </summary>
        internal static string BehaviorEditorPart_AllowMinimize
        {
            get
            {
                // With the System.Resources ResourceManager, a null resourceCulture makes the
                // lookup use the calling thread's current UI culture. The returned text then
                // depends on which thread performs the read.
                return ResourceManager.GetString("BehaviorEditorPart_AllowMinimize", resourceCulture);
            }
        }

        /// <summary>
        /// Culture fallback is left to ResourceManager. If the requested culture lacks this entry,
        /// the lookup moves toward its parent cultures and the neutral resources before it gives up
        /// and returns null.
        /// </summary>
        internal static string BehaviorEditorPart_AllowZoneChange
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_AllowZoneChange", resourceCulture);
            }
        }

        /// <summary>
        /// The getter returns the stored text exactly as found and applies no string formatting.
        /// Any placeholders the entry may hold are left for the caller to fill.
        /// </summary>
        internal static string BehaviorEditorPart_AuthorizationFilter
        {
            get
            {
                // The shared prefix BehaviorEditorPart_ only groups entries for readers. GetString
                // treats the whole key as one opaque string, so nothing in the code depends on the
                // prefix itself.
                return ResourceManager.GetString("BehaviorEditorPart_AuthorizationFilter", resourceCulture);
            }
        }

        /// <summary>
        /// Each property maps to exactly one key, and no two properties here use the same key.
        /// Adding an entry means adding a property with its own distinct literal.
        /// </summary>
        internal static string BehaviorEditorPart_CatalogIconImageLink
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_CatalogIconImageLink", resourceCulture);
            }
        }

        /// <summary>
        /// The property is static, so reading it needs no instance of SecUtilityResource, and every
        /// caller shares the same ResourceManager and resourceCulture.
        /// </summary>
        internal static string BehaviorEditorPart_Description
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_Description", resourceCulture);
            }
        }

        /// <summary>
        /// BehaviorEditorPart_ExportMode is a separate entry from the three ExportMode keys that
        /// follow it. Reading one never loads or checks the others.
        /// </summary>
        internal static string BehaviorEditorPart_ExportMode
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_ExportMode", resourceCulture);
            }
        }

        /// <summary>
        /// Because each key is independent, a missing BehaviorEditorPart_ExportModeAll entry makes
        /// only this property return null, while its sibling ExportMode properties still return
        /// their own text.
        /// </summary>
        internal static string BehaviorEditorPart_ExportModeAll
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_ExportModeAll", resourceCulture);
            }
        }

        internal static string BehaviorEditorPart_ExportModeNone
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_ExportModeNone", resourceCulture);
            }
        }

        /// <summary>
        /// The long key BehaviorEditorPart_ExportModeNonSensitiveData is matched as one whole
        /// string. It is not built from BehaviorEditorPart_ExportMode plus a suffix.
        /// </summary>
        internal static string BehaviorEditorPart_ExportModeNonSensitiveData
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_ExportModeNonSensitiveData", resourceCulture);
            }
        }

        internal static string BehaviorEditorPart_HelpLink
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_HelpLink", resourceCulture);
            }
        }

        /// <summary>
        /// BehaviorEditorPart_HelpMode and the three HelpMode variants after it, Modal, Modeless
        /// and Navigate, are four distinct keys, and each is fetched only when its own property is
        /// read.
        /// </summary>
        internal static string BehaviorEditorPart_HelpMode
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_HelpMode", resourceCulture);
            }
        }

        internal static string BehaviorEditorPart_HelpModeModal
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_HelpModeModal", resourceCulture);
            }
        }

        internal static string BehaviorEditorPart_HelpModeModeless
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_HelpModeModeless", resourceCulture);
            }
        }

        internal static string BehaviorEditorPart_HelpModeNavigate
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_HelpModeNavigate", resourceCulture);
            }
        }

        /// <summary>
        /// The getter returns the raw entry for BehaviorEditorPart_ImportErrorMessage. Turning it
        /// into an exception message or display text, with any values the caller adds, is done
        /// wherever the property is used.
        /// </summary>
        internal static string BehaviorEditorPart_ImportErrorMessage
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_ImportErrorMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Where properties sit in the class changes nothing at run time. Lookup goes only by the
        /// key literal, so reordering or inserting properties leaves every result the same.
        /// </summary>
        internal static string BehaviorEditorPart_PartTitle
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_PartTitle", resourceCulture);
            }
        }

        internal static string BehaviorEditorPart_TitleIconImageLink
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_TitleIconImageLink", resourceCulture);
            }
        }

        internal static string BehaviorEditorPart_TitleLink
        {
            get
            {
                return ResourceManager.GetString("BehaviorEditorPart_TitleLink", resourceCulture);
            }
        }

        /// <summary>
        /// Binding_DataMember is the only key with its prefix. The prefix carries no meaning for
        /// the lookup and only affects where a reader expects to find the entry.
        /// </summary>
        internal static string Binding_DataMember
        {
            get
            {
                return ResourceManager.GetString("Binding_DataMember", resourceCulture);
            }
        }

        /// <summary>
        /// The BlobPersonalizationState_ entries, CantApply, CantExtract, DeserializeError,
        /// NotApplied and NotLoaded, are separate keys. Each property reads only its own entry.
        /// </summary>
        internal static string BlobPersonalizationState_CantApply
        {
            get
            {
                return ResourceManager.GetString("BlobPersonalizationState_CantApply", resourceCulture);
            }
        }

        internal static string BlobPersonalizationState_CantExtract
        {
            get
            {
                return ResourceManager.GetString("BlobPersonalizationState_CantExtract", resourceCulture);
            }
        }

        /// <summary>
        /// Like the others, this lookup returns null for a missing entry instead of throwing. A
        /// caller that builds an error from BlobPersonalizationState_DeserializeError gets null
        /// text if the entry is absent.
        /// </summary>
        internal static string BlobPersonalizationState_DeserializeError
        {
            get
            {
                return ResourceManager.GetString("BlobPersonalizationState_DeserializeError", resourceCulture);
            }
        }

        internal static string BlobPersonalizationState_NotApplied
        {
            get
            {
                return ResourceManager.GetString("BlobPersonalizationState_NotApplied", resourceCulture);
            }
        }

        internal static string BlobPersonalizationState_NotLoaded
        {
            get
            {
                return ResourceManager.GetString("BlobPersonalizationState_NotLoaded", resourceCulture);
            }
        }

        /// <summary>
        /// Both_culture_and_language is fetched with the same resourceCulture as every other entry,
        /// no matter what its text concerns.
        /// </summary>
        internal static string Both_culture_and_language
        {
            get
            {
                return ResourceManager.GetString("Both_culture_and_language", resourceCulture);
            }
        }

        /// <summary>
        /// BoundColumn_DataField and BoundField_DataField share the suffix DataField but have
        /// different prefixes, so they are distinct entries whose text can differ. Editing one has
        /// no effect on the other.
        /// </summary>
        internal static string BoundColumn_DataField
        {
            get
            {
                return ResourceManager.GetString("BoundColumn_DataField", resourceCulture);
            }
        }

        internal static string BoundColumn_DataFormatString
        {
            get
            {
                return ResourceManager.GetString("BoundColumn_DataFormatString", resourceCulture);
            }
        }

        internal static string BoundColumn_ReadOnly
        {
            get
            {
                return ResourceManager.GetString("BoundColumn_ReadOnly", resourceCulture);
            }
        }

        /// <summary>
        /// The BoundField_ group has eight entries, and each property has its own literal, so a
        /// typo in one literal breaks only that property's lookup.
        /// </summary>
        internal static string BoundField_ApplyFormatInEditMode
        {
            get
            {
                return ResourceManager.GetString("BoundField_ApplyFormatInEditMode", resourceCulture);
            }
        }

        /// <summary>
        /// BoundField_ConvertEmptyStringToNull only names an entry. This getter does not turn empty
        /// strings into null; a null result here can come only from GetString.
        /// </summary>
        internal static string BoundField_ConvertEmptyStringToNull
        {
            get
            {
                return ResourceManager.GetString("BoundField_ConvertEmptyStringToNull", resourceCulture);
            }
        }

        internal static string BoundField_DataField
        {
            get
            {
                return ResourceManager.GetString("BoundField_DataField", resourceCulture);
            }
        }

        internal static string BoundField_DataFormatString
        {
            get
            {
                return ResourceManager.GetString("BoundField_DataFormatString", resourceCulture);
            }
        }

        internal static string BoundField_HtmlEncode
        {
            get
            {
                return ResourceManager.GetString("BoundField_HtmlEncode", resourceCulture);
            }
        }

        internal static string BoundField_NullDisplayText
        {
            get
            {
                return ResourceManager.GetString("BoundField_NullDisplayText", resourceCulture);
            }
        }

        internal static string BoundField_ReadOnly
        {
            get
            {
                return ResourceManager.GetString("BoundField_ReadOnly", resourceCulture);
            }
        }

        /// <summary>
        /// The getter fetches the text for BoundField_WrongControlType and nothing more. It checks
        /// no control types.
        /// </summary>
        internal static string BoundField_WrongControlType
        {
            get
            {
                return ResourceManager.GetString("BoundField_WrongControlType", resourceCulture);
            }
        }

        /// <summary>
        /// Several Browser_ keys mix lower_case words and PascalCase, such as
        /// Browser_attributes_required and Browser_InvalidID. Unless the ResourceManager has
        /// IgnoreCase set, the lookup is case-sensitive, so each literal must keep its exact
        /// casing.
        /// </summary>
        internal static string Browser_attributes_required
        {
            get
            {
                return ResourceManager.GetString("Browser_attributes_required", resourceCulture);
            }
        }

        /// <summary>
        /// Browser_Circular_Reference is a plain text lookup. Looking up the entry involves no
        /// reference following.
        /// </summary>
        internal static string Browser_Circular_Reference
        {
            get
            {
                return ResourceManager.GetString("Browser_Circular_Reference", resourceCulture);
            }
        }

        internal static string Browser_compile_error
        {
            get
            {
                return ResourceManager.GetString("Browser_compile_error", resourceCulture);
            }
        }

        internal static string Browser_empty_identification
        {
            get
            {
                return ResourceManager.GetString("Browser_empty_identification", resourceCulture);
            }
        }

        /// <summary>
        /// Browser_invalid_element and Browser_InvalidID differ in casing and wording. They are
        /// separate keys and must not be merged or renamed to match each other.
        /// </summary>
        internal static string Browser_invalid_element
        {
            get
            {
                return ResourceManager.GetString("Browser_invalid_element", resourceCulture);
            }
        }

        internal static string Browser_InvalidID
        {
            get
            {
                return ResourceManager.GetString("Browser_InvalidID", resourceCulture);
            }
        }

        internal static string Browser_InvalidStrongNameKey
        {
            get
            {
                return ResourceManager.GetString("Browser_InvalidStrongNameKey", resourceCulture);
            }
        }

        /// <summary>
        /// The key Browser_mutually_exclusive_attributes is matched whole, underscores included.
        /// </summary>
        internal static string Browser_mutually_exclusive_attributes
        {
            get
            {
                return ResourceManager.GetString("Browser_mutually_exclusive_attributes", resourceCulture);
            }
        }

        internal static string Browser_Not_Allowed_InAppLevel
        {
            get
            {
                return ResourceManager.GetString("Browser_Not_Allowed_InAppLevel", resourceCulture);
            }
        }

        /// <summary>
        /// Browser_parentID_applied_to_default and Browser_parentID_Not_Found share a prefix but
        /// are independent entries. Either can be missing without affecting the other.
        /// </summary>
        internal static string Browser_parentID_applied_to_default
        {
            get
            {
                return ResourceManager.GetString("Browser_parentID_applied_to_default", resourceCulture);
            }
        }

        internal static string Browser_parentID_Not_Found
        {
            get
            {
                return ResourceManager.GetString("Browser_parentID_Not_Found", resourceCulture);
            }
        }

        internal static string Browser_refid_prohibits_identification
        {
            get
            {
                return ResourceManager.GetString("Browser_refid_prohibits_identification", resourceCulture);
            }
        }

        /// <summary>
        /// Browser_W3SVC_Failure_Helper_Text is used exactly as written. The literal and the
        /// resource entry must carry the same spelling for the lookup to succeed.
        /// </summary>
        internal static string Browser_W3SVC_Failure_Helper_Text
        {
            get
            {
                return ResourceManager.GetString("Browser_W3SVC_Failure_Helper_Text", resourceCulture);
            }
        }

        /// <summary>
        /// BulletedList_BulletedListDisplayMode repeats the prefix inside its key, and the literal
        /// must keep that repetition to match the entry.
        /// </summary>
        internal static string BulletedList_BulletedListDisplayMode
        {
            get
            {
                return ResourceManager.GetString("BulletedList_BulletedListDisplayMode", resourceCulture);
            }
        }

        internal static string BulletedList_BulletImageUrl
        {
            get
            {
                return ResourceManager.GetString("BulletedList_BulletImageUrl", resourceCulture);
            }
        }

        internal static string BulletedList_BulletStyle
        {
            get
            {
                return ResourceManager.GetString("BulletedList_BulletStyle", resourceCulture);
            }
        }

        internal static string BulletedList_FirstBulletNumber
        {
            get
            {
                return ResourceManager.GetString("BulletedList_FirstBulletNumber", resourceCulture);
            }
        }

        internal static string BulletedList_OnClick
        {
            get
            {
                return ResourceManager.GetString("BulletedList_OnClick", resourceCulture);
            }
        }

        /// <summary>
        /// BulletedList_SelectionNotSupported and BulletedList_TextNotSupported are separate
        /// entries. Reading one tells nothing about whether the other exists.
        /// </summary>
        internal static string BulletedList_SelectionNotSupported
        {
            get
            {
                return ResourceManager.GetString("BulletedList_SelectionNotSupported", resourceCulture);
            }
        }

        internal static string BulletedList_Target
        {
            get
            {
                return ResourceManager.GetString("BulletedList_Target", resourceCulture);
            }
        }

        internal static string BulletedList_TextNotSupported
        {
            get
            {
                return ResourceManager.GetString("BulletedList_TextNotSupported", resourceCulture);
            }
        }

        /// <summary>
        /// The Button_, ButtonColumn_ and ButtonFieldBase_ groups each have their own
        /// CausesValidation key. They are three distinct entries, each reached only through its own
        /// property.
        /// </summary>
        internal static string Button_CausesValidation
        {
            get
            {
                return ResourceManager.GetString("Button_CausesValidation", resourceCulture);
            }
        }

        internal static string Button_OnClick
        {
            get
            {
                return ResourceManager.GetString("Button_OnClick", resourceCulture);
            }
        }

        /// <summary>
        /// Button_OnClientClick and Button_OnClick differ only by the word Client. They are
        /// distinct keys, and confusing the two literals would make a property return its
        /// neighbour's text.
        /// </summary>
        internal static string Button_OnClientClick
        {
            get
            {
                return ResourceManager.GetString("Button_OnClientClick", resourceCulture);
            }
        }

        internal static string Button_OnCommand
        {
            get
            {
                return ResourceManager.GetString("Button_OnCommand", resourceCulture);
            }
        }

        /// <summary>
        /// Like every entry here, Button_PostBackUrl is returned as stored text. No URL handling or
        /// validation happens in this getter.
        /// </summary>
        internal static string Button_PostBackUrl
        {
            get
            {
                return ResourceManager.GetString("Button_PostBackUrl", resourceCulture);
            }
        }

        internal static string Button_Text
        {
            get
            {
                return ResourceManager.GetString("Button_Text", resourceCulture);
            }
        }

        internal static string Button_UseSubmitBehavior
        {
            get
            {
                return ResourceManager.GetString("Button_UseSubmitBehavior", resourceCulture);
            }
        }

        /// <summary>
        /// ButtonColumn_ButtonType and ButtonFieldBase_ButtonType share a suffix but not a prefix,
        /// so they are looked up separately and may hold different text.
        /// </summary>
        internal static string ButtonColumn_ButtonType
        {
            get
            {
                return ResourceManager.GetString("ButtonColumn_ButtonType", resourceCulture);
            }
        }

        internal static string ButtonColumn_CausesValidation
        {
            get
            {
                return ResourceManager.GetString("ButtonColumn_CausesValidation", resourceCulture);
            }
        }

        internal static string ButtonColumn_DataTextField
        {
            get
            {
                return ResourceManager.GetString("ButtonColumn_DataTextField", resourceCulture);
            }
        }

        internal static string ButtonColumn_DataTextFormatString
        {
            get
            {
                return ResourceManager.GetString("ButtonColumn_DataTextFormatString", resourceCulture);
            }
        }

        internal static string ButtonColumn_Text
        {
            get
            {
                return ResourceManager.GetString("ButtonColumn_Text", resourceCulture);
            }
        }

        /// <summary>
        /// ButtonColumn_ValidationGroup and ButtonFieldBase_ValidationGroup are likewise
        /// independent entries.
        /// </summary>
        internal static string ButtonColumn_ValidationGroup
        {
            get
            {
                return ResourceManager.GetString("ButtonColumn_ValidationGroup", resourceCulture);
            }
        }

        /// <summary>
        /// ButtonField_DataTextField and ButtonColumn_DataTextField are distinct keys. The
        /// ButtonField_ prefix is also distinct from ButtonFieldBase_.
        /// </summary>
        internal static string ButtonField_DataTextField
        {
            get
            {
                return ResourceManager.GetString("ButtonField_DataTextField", resourceCulture);
            }
        }

        internal static string ButtonField_DataTextFormatString
        {
            get
            {
                return ResourceManager.GetString("ButtonField_DataTextFormatString", resourceCulture);
            }
        }

        internal static string ButtonField_ImageUrl
        {
            get
            {
                return ResourceManager.GetString("ButtonField_ImageUrl", resourceCulture);
            }
        }

        internal static string ButtonField_Text
        {
            get
            {
                return ResourceManager.GetString("ButtonField_Text", resourceCulture);
            }
        }

        /// <summary>
        /// ButtonFieldBase_ starts with ButtonField but is a different prefix. The lookup compares
        /// whole keys, so entries under one prefix never satisfy a request under the other.
        /// </summary>
        internal static string ButtonFieldBase_ButtonType
        {
            get
            {
                return ResourceManager.GetString("ButtonFieldBase_ButtonType", resourceCulture);
            }
        }

        internal static string ButtonFieldBase_CausesValidation
        {
            get
            {
                return ResourceManager.GetString("ButtonFieldBase_CausesValidation", resourceCulture);
            }
        }

        internal static string ButtonFieldBase_ValidationGroup
        {
            get
            {
                return ResourceManager.GetString("ButtonFieldBase_ValidationGroup", resourceCulture);
            }
        }

        /// <summary>
        /// The Cache_ entries only return text and take part in no caching. Each read goes straight
        /// to ResourceManager.
        /// </summary>
        internal static string Cache_dep_table_not_found
        {
            get
            {
                return ResourceManager.GetString("Cache_dep_table_not_found", resourceCulture);
            }
        }

        /// <summary>
        /// The key keeps the spelling Cache_dependency_used_more_that_once. The resource entry must
        /// use that exact spelling, or the lookup returns null.
        /// </summary>
        internal static string Cache_dependency_used_more_that_once
        {
            get
            {
                return ResourceManager.GetString("Cache_dependency_used_more_that_once", resourceCulture);
            }
        }

        internal static string Cache_not_available
        {
            get
            {
                return ResourceManager.GetString("Cache_not_available", resourceCulture);
            }
        }

        /// <summary>
        /// Cache_null_table and Cache_null_table_in_tables are two keys, and the second is not
        /// built by appending to the first.
        /// </summary>
        internal static string Cache_null_table
        {
            get
            {
                return ResourceManager.GetString("Cache_null_table", resourceCulture);
            }
        }

        internal static string Cache_null_table_in_tables
        {
            get
            {
                return ResourceManager.GetString("Cache_null_table_in_tables", resourceCulture);
            }
        }

        /// <summary>
        /// A long key like Cacheability_for_field_must_be_private_or_nocache is still one opaque
        /// string. Its length places no special limits on the lookup.
        /// </summary>
        internal static string Cacheability_for_field_must_be_private_or_nocache
        {
            get
            {
                return ResourceManager.GetString("Cacheability_for_field_must_be_private_or_nocache", resourceCulture);
            }
        }

        /// <summary>
        /// CacheProfile_Not_Found starts with Cache but is its own prefix. Grouping by prefix is a
        /// naming habit and has no effect on how entries are found.
        /// </summary>
        internal static string CacheProfile_Not_Found
        {
            get
            {
                return ResourceManager.GetString("CacheProfile_Not_Found", resourceCulture);
            }
        }

        /// <summary>
        /// The Calendar_ group is the largest run of entries with one prefix. Each is still fetched
        /// alone, so reading many Calendar properties means one GetString call per property.
        /// </summary>
        internal static string Calendar_Caption
        {
            get
            {
                return ResourceManager.GetString("Calendar_Caption", resourceCulture);
            }
        }

        internal static string Calendar_CellPadding
        {
            get
            {
                return ResourceManager.GetString("Calendar_CellPadding", resourceCulture);
            }
        }

        internal static string Calendar_CellSpacing
        {
            get
            {
                return ResourceManager.GetString("Calendar_CellSpacing", resourceCulture);
            }
        }

        internal static string Calendar_DayHeaderStyle
        {
            get
            {
                return ResourceManager.GetString("Calendar_DayHeaderStyle", resourceCulture);
            }
        }

        /// <summary>
        /// Calendar_DayNameFormat only names an entry. This getter does no date or name formatting
        /// and returns the stored text.
        /// </summary>
        internal static string Calendar_DayNameFormat
        {
            get
            {
                return ResourceManager.GetString("Calendar_DayNameFormat", resourceCulture);
            }
        }

        internal static string Calendar_DayStyle
        {
            get
            {
                return ResourceManager.GetString("Calendar_DayStyle", resourceCulture);
            }
        }

        internal static string Calendar_FirstDayOfWeek
        {
            get
            {
                return ResourceManager.GetString("Calendar_FirstDayOfWeek", resourceCulture);
            }
        }

        internal static string Calendar_NextMonthText
        {
            get
            {
                return ResourceManager.GetString("Calendar_NextMonthText", resourceCulture);
            }
        }

        /// <summary>
        /// Calendar_NextMonthTitle and Calendar_NextMonthText are separate keys that differ only in
        /// their last word. Each property must keep its own literal.
        /// </summary>
        internal static string Calendar_NextMonthTitle
        {
            get
            {
                return ResourceManager.GetString("Calendar_NextMonthTitle", resourceCulture);
            }
        }

        internal static string Calendar_NextPrevFormat
        {
            get
            {
                return ResourceManager.GetString("Calendar_NextPrevFormat", resourceCulture);
            }
        }

        internal static string Calendar_NextPrevStyle
        {
            get
            {
                return ResourceManager.GetString("Calendar_NextPrevStyle", resourceCulture);
            }
        }

        internal static string Calendar_OnDayRender
        {
            get
            {
                return ResourceManager.GetString("Calendar_OnDayRender", resourceCulture);
            }
        }

        internal static string Calendar_OnSelectionChanged
        {
            get
            {
                return ResourceManager.GetString("Calendar_OnSelectionChanged", resourceCulture);
            }
        }

        internal static string Calendar_OnVisibleMonthChanged
        {
            get
            {
                return ResourceManager.GetString("Calendar_OnVisibleMonthChanged", resourceCulture);
            }
        }

        internal static string Calendar_OtherMonthDayStyle
        {
            get
            {
                return ResourceManager.GetString("Calendar_OtherMonthDayStyle", resourceCulture);
            }
        }

        /// <summary>
        /// Calendar_PreviousMonthTitle spells out Previous, while Calendar_PrevMonthText below uses
        /// Prev. The literals keep these forms, and the resource entries must match them exactly.
        /// </summary>
        internal static string Calendar_PreviousMonthTitle
        {
            get
            {
                return ResourceManager.GetString("Calendar_PreviousMonthTitle", resourceCulture);
            }
        }

        internal static string Calendar_PrevMonthText
        {
            get
            {
                return ResourceManager.GetString("Calendar_PrevMonthText", resourceCulture);
            }
        }

        /// <summary>
        /// Calendar_SelectedDate and Calendar_SelectedDates differ by one trailing letter. They are
        /// distinct entries, and dropping that letter would make this property read the wrong one.
        /// </summary>
        internal static string Calendar_SelectedDate
        {
            get
            {
                return ResourceManager.GetString("Calendar_SelectedDate", resourceCulture);
            }
        }

        internal static string Calendar_SelectedDates
        {
            get
            {
                return ResourceManager.GetString("Calendar_SelectedDates", resourceCulture);
            }
        }

        internal static string Calendar_SelectedDayStyle
        {
            get
            {
                return ResourceManager.GetString("Calendar_SelectedDayStyle", resourceCulture);
            }
        }

        /// <summary>
        /// Calendar_SelectionMode, Calendar_SelectorStyle and the Select keys around them are
        /// spelled differently. Each must match its own resource entry.
        /// </summary>
        internal static string Calendar_SelectionMode
        {
            get
            {
                return ResourceManager.GetString("Calendar_SelectionMode", resourceCulture);
            }
        }

        internal static string Calendar_SelectMonthText
        {
            get
            {
                return ResourceManager.GetString("Calendar_SelectMonthText", resourceCulture);
            }
        }

        internal static string Calendar_SelectMonthTitle
        {
            get
            {
                return ResourceManager.GetString("Calendar_SelectMonthTitle", resourceCulture);
            }
        }

        internal static string Calendar_SelectorStyle
        {
            get
            {
                return ResourceManager.GetString("Calendar_SelectorStyle", resourceCulture);
            }
        }

        internal static string Calendar_SelectWeekText
        {
            get
            {
                return ResourceManager.GetString("Calendar_SelectWeekText", resourceCulture);
            }
        }

        internal static string Calendar_SelectWeekTitle
        {
            get
            {
                return ResourceManager.GetString("Calendar_SelectWeekTitle", resourceCulture);
            }
        }

        internal static string Calendar_ShowDayHeader
        {
            get
            {
                return ResourceManager.GetString("Calendar_ShowDayHeader", resourceCulture);
            }
        }

        internal static string Calendar_ShowGridLines
        {
            get
            {
                return ResourceManager.GetString("Calendar_ShowGridLines", resourceCulture);
            }
        }

        internal static string Calendar_ShowNextPrevMonth
        {
            get
            {
                return ResourceManager.GetString("Calendar_ShowNextPrevMonth", resourceCulture);
            }
        }

        internal static string Calendar_ShowTitle
        {
            get
            {
                return ResourceManager.GetString("Calendar_ShowTitle", resourceCulture);
            }
        }

        internal static string Calendar_TitleFormat
        {
            get
            {
                return ResourceManager.GetString("Calendar_TitleFormat", resourceCulture);
            }
        }

        internal static string Calendar_TitleStyle
        {
            get
            {
                return ResourceManager.GetString("Calendar_TitleStyle", resourceCulture);
            }
        }

        internal static string Calendar_TitleText
        {
            get
            {
                return ResourceManager.GetString("Calendar_TitleText", resourceCulture);
            }
        }

        internal static string Calendar_TodayDayStyle
        {
            get
            {
                return ResourceManager.GetString("Calendar_TodayDayStyle", resourceCulture);
            }
        }

        /// <summary>
        /// Calendar_TodaysDate and Calendar_TodayDayStyle are unrelated keys despite the shared
        /// start, and the getter reads no clock or date.
        /// </summary>
        internal static string Calendar_TodaysDate
        {
            get
            {
                return ResourceManager.GetString("Calendar_TodaysDate", resourceCulture);
            }
        }

        internal static string Calendar_VisibleDate
        {
            get
            {
                return ResourceManager.GetString("Calendar_VisibleDate", resourceCulture);
            }
        }

        internal static string Calendar_WeekendDayStyle
        {
            get
            {
                return ResourceManager.GetString("Calendar_WeekendDayStyle", resourceCulture);
            }
        }

        /// <summary>
        /// CalendarAdapter_ is a prefix separate from Calendar_, so entries under it are found only
        /// by their full CalendarAdapter_ names.
        /// </summary>
        internal static string CalendarAdapter_FirstPrompt
        {
            get
            {
                return ResourceManager.GetString("CalendarAdapter_FirstPrompt", resourceCulture);
            }
        }

        internal static string CalendarAdapter_OptionChooseDate
        {
            get
            {
                return ResourceManager.GetString("CalendarAdapter_OptionChooseDate", resourceCulture);
            }
        }

        internal static string CalendarAdapter_OptionChooseMonth
        {
            get
            {
                return ResourceManager.GetString("CalendarAdapter_OptionChooseMonth", resourceCulture);
            }
        }

        internal static string CalendarAdapter_OptionChooseWeek
        {
            get
            {
                return ResourceManager.GetString("CalendarAdapter_OptionChooseWeek", resourceCulture);
            }
        }

        internal static string CalendarAdapter_OptionEra
        {
            get
            {
                return ResourceManager.GetString("CalendarAdapter_OptionEra", resourceCulture);
            }
        }

        internal static string CalendarAdapter_OptionPrompt
        {
            get
            {
                return ResourceManager.GetString("CalendarAdapter_OptionPrompt", resourceCulture);
            }
        }

        internal static string CalendarAdapter_OptionType
        {
            get
            {
                return ResourceManager.GetString("CalendarAdapter_OptionType", resourceCulture);
            }
        }

        /// <summary>
        /// CalendarAdapter_TextBoxErrorMessage returns stored text only. No input is checked here.
        /// </summary>
        internal static string CalendarAdapter_TextBoxErrorMessage
        {
            get
            {
                return ResourceManager.GetString("CalendarAdapter_TextBoxErrorMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Three spellings start the negative keys: Can_not_, Cannot_ and Cant_. They are not
        /// interchangeable, and each literal must match its entry's exact form.
        /// </summary>
        internal static string Can_not_access_files_other_than_config
        {
            get
            {
                return ResourceManager.GetString("Can_not_access_files_other_than_config", resourceCulture);
            }
        }

        internal static string Can_not_issue_cookie_or_redirect
        {
            get
            {
                return ResourceManager.GetString("Can_not_issue_cookie_or_redirect", resourceCulture);
            }
        }

        /// <summary>
        /// Can_not_use_encrypted_passwords_with_autogen_keys is fetched as text only, and this
        /// getter touches no passwords or keys.
        /// </summary>
        internal static string Can_not_use_encrypted_passwords_with_autogen_keys
        {
            get
            {
                return ResourceManager.GetString("Can_not_use_encrypted_passwords_with_autogen_keys", resourceCulture);
            }
        }

        internal static string Cannot_access_AspCompat
        {
            get
            {
                return ResourceManager.GetString("Cannot_access_AspCompat", resourceCulture);
            }
        }

        /// <summary>
        /// Cannot_access_mappath_details and Cannot_access_mappath_title are two entries. A caller
        /// that needs both reads two properties, which means two lookups that can differ in culture
        /// if resourceCulture changes between them.
        /// </summary>
        internal static string Cannot_access_mappath_details
        {
            get
            {
                return ResourceManager.GetString("Cannot_access_mappath_details", resourceCulture);
            }
        }

        internal static string Cannot_access_mappath_title
        {
            get
            {
                return ResourceManager.GetString("Cannot_access_mappath_title", resourceCulture);
            }
        }

        internal static string Cannot_add_value_not_collection
        {
            get
            {
                return ResourceManager.GetString("Cannot_add_value_not_collection", resourceCulture);
            }
        }

        /// <summary>
        /// Several keys end in after_headers_sent, for cookies, headers, content type, header
        /// encoding, status, redirect and snapshot. Each is a distinct entry with its own property.
        /// </summary>
        internal static string Cannot_append_cookie_after_headers_sent
        {
            get
            {
                return ResourceManager.GetString("Cannot_append_cookie_after_headers_sent", resourceCulture);
            }
        }

        internal static string Cannot_append_header_after_headers_sent
        {
            get
            {
                return ResourceManager.GetString("Cannot_append_header_after_headers_sent", resourceCulture);
            }
        }

        internal static string Cannot_call_defaulthttphandler_sync
        {
            get
            {
                return ResourceManager.GetString("Cannot_call_defaulthttphandler_sync", resourceCulture);
            }
        }

        internal static string Cannot_call_ISAPI_functions
        {
            get
            {
                return ResourceManager.GetString("Cannot_call_ISAPI_functions", resourceCulture);
            }
        }

        internal static string Cannot_clear_headers_after_headers_sent
        {
            get
            {
                return ResourceManager.GetString("Cannot_clear_headers_after_headers_sent", resourceCulture);
            }
        }

        /// <summary>
        /// The getter returns the entry for Cannot_convert_from_to exactly as stored. If the text
        /// has places for the two types, the caller must supply them, because nothing here formats
        /// the string.
        /// </summary>
        internal static string Cannot_convert_from_to
        {
            get
            {
                return ResourceManager.GetString("Cannot_convert_from_to", resourceCulture);
            }
        }

        internal static string Cannot_create_AppDomain
        {
            get
            {
                return ResourceManager.GetString("Cannot_create_AppDomain", resourceCulture);
            }
        }

        internal static string Cannot_create_HostEnv
        {
            get
            {
                return ResourceManager.GetString("Cannot_create_HostEnv", resourceCulture);
            }
        }

        internal static string Cannot_evaluate_expression
        {
            get
            {
                return ResourceManager.GetString("Cannot_evaluate_expression", resourceCulture);
            }
        }

        internal static string Cannot_execute_transacted_code
        {
            get
            {
                return ResourceManager.GetString("Cannot_execute_transacted_code", resourceCulture);
            }
        }

        internal static string Cannot_execute_url_in_this_context
        {
            get
            {
                return ResourceManager.GetString("Cannot_execute_url_in_this_context", resourceCulture);
            }
        }

        internal static string Cannot_exit_up_top_directory
        {
            get
            {
                return ResourceManager.GetString("Cannot_exit_up_top_directory", resourceCulture);
            }
        }

        internal static string Cannot_flush_completed_response
        {
            get
            {
                return ResourceManager.GetString("Cannot_flush_completed_response", resourceCulture);
            }
        }

        internal static string Cannot_get_query_string
        {
            get
            {
                return ResourceManager.GetString("Cannot_get_query_string", resourceCulture);
            }
        }

        /// <summary>
        /// Cannot_get_query_string_bytes extends Cannot_get_query_string, but the two are distinct
        /// keys looked up on their own.
        /// </summary>
        internal static string Cannot_get_query_string_bytes
        {
            get
            {
                return ResourceManager.GetString("Cannot_get_query_string_bytes", resourceCulture);
            }
        }

        internal static string Cannot_get_snapshot_if_not_buffered
        {
            get
            {
                return ResourceManager.GetString("Cannot_get_snapshot_if_not_buffered", resourceCulture);
            }
        }

        internal static string Cannot_Have_Children_Of_Type
        {
            get
            {
                return ResourceManager.GetString("Cannot_Have_Children_Of_Type", resourceCulture);
            }
        }

        internal static string Cannot_impersonate
        {
            get
            {
                return ResourceManager.GetString("Cannot_impersonate", resourceCulture);
            }
        }

        internal static string Cannot_init
        {
            get
            {
                return ResourceManager.GetString("Cannot_init", resourceCulture);
            }
        }

        /// <summary>
        /// Cannot_map_path and Cannot_map_path_without_context are independent entries, and neither
        /// lookup falls back to the other.
        /// </summary>
        internal static string Cannot_map_path
        {
            get
            {
                return ResourceManager.GetString("Cannot_map_path", resourceCulture);
            }
        }

        internal static string Cannot_map_path_without_context
        {
            get
            {
                return ResourceManager.GetString("Cannot_map_path_without_context", resourceCulture);
            }
        }

        internal static string Cannot_modify_cookies_after_headers_sent
        {
            get
            {
                return ResourceManager.GetString("Cannot_modify_cookies_after_headers_sent", resourceCulture);
            }
        }

        internal static string Cannot_modify_server_vars
        {
            get
            {
                return ResourceManager.GetString("Cannot_modify_server_vars", resourceCulture);
            }
        }

        internal static string Cannot_post_workitem
        {
            get
            {
                return ResourceManager.GetString("Cannot_post_workitem", resourceCulture);
            }
        }

        internal static string Cannot_read_posted_data
        {
            get
            {
                return ResourceManager.GetString("Cannot_read_posted_data", resourceCulture);
            }
        }

        internal static string Cannot_redirect_after_headers_sent
        {
            get
            {
                return ResourceManager.GetString("Cannot_redirect_after_headers_sent", resourceCulture);
            }
        }

        internal static string Cannot_redirect_to_newline
        {
            get
            {
                return ResourceManager.GetString("Cannot_redirect_to_newline", resourceCulture);
            }
        }

        /// <summary>
        /// Cannot_ResponseEnd_when_AppInstance_null mixes casing inside the key. The literal must
        /// keep that exact casing unless the ResourceManager ignores case.
        /// </summary>
        internal static string Cannot_ResponseEnd_when_AppInstance_null
        {
            get
            {
                return ResourceManager.GetString("Cannot_ResponseEnd_when_AppInstance_null", resourceCulture);
            }
        }

        internal static string Cannot_retrieve_request_data
        {
            get
            {
                return ResourceManager.GetString("Cannot_retrieve_request_data", resourceCulture);
            }
        }

        internal static string Cannot_set_content_type_after_headers_sent
        {
            get
            {
                return ResourceManager.GetString("Cannot_set_content_type_after_headers_sent", resourceCulture);
            }
        }

        internal static string Cannot_set_header_encoding_after_headers_sent
        {
            get
            {
                return ResourceManager.GetString("Cannot_set_header_encoding_after_headers_sent", resourceCulture);
            }
        }

        internal static string Cannot_set_property
        {
            get
            {
                return ResourceManager.GetString("Cannot_set_property", resourceCulture);
            }
        }

        internal static string Cannot_set_recursive_skin
        {
            get
            {
                return ResourceManager.GetString("Cannot_set_recursive_skin", resourceCulture);
            }
        }

        internal static string Cannot_set_status_after_headers_sent
        {
            get
            {
                return ResourceManager.GetString("Cannot_set_status_after_headers_sent", resourceCulture);
            }
        }

        internal static string Cannot_specify_test_without_match
        {
            get
            {
                return ResourceManager.GetString("Cannot_specify_test_without_match", resourceCulture);
            }
        }

        internal static string Cannot_use_integrated_security
        {
            get
            {
                return ResourceManager.GetString("Cannot_use_integrated_security", resourceCulture);
            }
        }

        internal static string Cannot_use_snapshot_after_headers_sent
        {
            get
            {
                return ResourceManager.GetString("Cannot_use_snapshot_after_headers_sent", resourceCulture);
            }
        }

        /// <summary>
        /// Cannot_use_snapshot_for_TextWriter and Cannot_use_snapshot_after_headers_sent are
        /// separate entries under the same leading words.
        /// </summary>
        internal static string Cannot_use_snapshot_for_TextWriter
        {
            get
            {
                return ResourceManager.GetString("Cannot_use_snapshot_for_TextWriter", resourceCulture);
            }
        }

        /// <summary>
        /// CannotSetValidationOnDataControlButtons and the two keys after it have no underscore
        /// after Cannot. They are distinct from the Cannot_ keys and must keep this form.
        /// </summary>
        internal static string CannotSetValidationOnDataControlButtons
        {
            get
            {
                return ResourceManager.GetString("CannotSetValidationOnDataControlButtons", resourceCulture);
            }
        }

        internal static string CannotSetValidationOnPagerButtons
        {
            get
            {
                return ResourceManager.GetString("CannotSetValidationOnPagerButtons", resourceCulture);
            }
        }

        internal static string CannotUseParentPostBackWhenValidating
        {
            get
            {
                return ResourceManager.GetString("CannotUseParentPostBackWhenValidating", resourceCulture);
            }
        }

        /// <summary>
        /// Cant_both_set_and_generate_Etag belongs to the Cant_ spelling. Writing it as Cannot_ or
        /// Can_not_ would no longer match the entry.
        /// </summary>
        internal static string Cant_both_set_and_generate_Etag
        {
            get
            {
                return ResourceManager.GetString("Cant_both_set_and_generate_Etag", resourceCulture);
            }
        }

        internal static string Cant_connect_sql_cache_dep_database_admin
        {
            get
            {
                return ResourceManager.GetString("Cant_connect_sql_cache_dep_database_admin", resourceCulture);
            }
        }

        /// <summary>
        /// Cant_connect_sql_cache_dep_database_admin_cmdtxt is not derived from
        /// Cant_connect_sql_cache_dep_database_admin. Both are looked up whole, and either may
        /// exist without the other.
        /// </summary>
        internal static string Cant_connect_sql_cache_dep_database_admin_cmdtxt
        {
            get
            {
                return ResourceManager.GetString("Cant_connect_sql_cache_dep_database_admin_cmdtxt", resourceCulture);
            }
        }

        internal static string Cant_connect_sql_cache_dep_database_polling
        {
            get
            {
                return ResourceManager.GetString("Cant_connect_sql_cache_dep_database_polling", resourceCulture);
            }
        }

        internal static string Cant_connect_sql_session_database
        {
            get
            {
                return ResourceManager.GetString("Cant_connect_sql_session_database", resourceCulture);
            }
        }

        /// <summary>
        /// The partition_resolver variants of Cant_connect_sql_session_database and
        /// Cant_make_session_request are their own entries. A missing variant returns null instead
        /// of the base key's text.
        /// </summary>
        internal static string Cant_connect_sql_session_database_partition_resolver
        {
            get
            {
                return ResourceManager.GetString("Cant_connect_sql_session_database_partition_resolver", resourceCulture);
            }
        }

        internal static string Cant_delete_dir
        {
            get
            {
                return ResourceManager.GetString("Cant_delete_dir", resourceCulture);
            }
        }

        internal static string Cant_disable_table_sql_cache_dep
        {
            get
            {
                return ResourceManager.GetString("Cant_disable_table_sql_cache_dep", resourceCulture);
            }
        }

        internal static string Cant_get_enabled_tables_sql_cache_dep
        {
            get
            {
                return ResourceManager.GetString("Cant_get_enabled_tables_sql_cache_dep", resourceCulture);
            }
        }

        internal static string Cant_have_multiple_session_module
        {
            get
            {
                return ResourceManager.GetString("Cant_have_multiple_session_module", resourceCulture);
            }
        }

        internal static string Cant_make_session_request
        {
            get
            {
                return ResourceManager.GetString("Cant_make_session_request", resourceCulture);
            }
        }

        internal static string Cant_make_session_request_partition_resolver
        {
            get
            {
                return ResourceManager.GetString("Cant_make_session_request_partition_resolver", resourceCulture);
            }
        }

        internal static string Cant_Multiselect
        {
            get
            {
                return ResourceManager.GetString("Cant_Multiselect", resourceCulture);
            }
        }

        /// <summary>
        /// Cant_Multiselect and Cant_Multiselect_In_Single_Mode are two keys. Reading the longer
        /// one never returns the shorter one's text.
        /// </summary>
        internal static string Cant_Multiselect_In_Single_Mode
        {
            get
            {
                return ResourceManager.GetString("Cant_Multiselect_In_Single_Mode", resourceCulture);
            }
        }

        internal static string Cant_save_session_id_because_id_is_invalid
        {
            get
            {
                return ResourceManager.GetString("Cant_save_session_id_because_id_is_invalid", resourceCulture);
            }
        }

        /// <summary>
        /// Cant_save_session_id_because_response_was_flushed and the invalid-id key before it are
        /// independent entries that share only their leading words.
        /// </summary>
        internal static string Cant_save_session_id_because_response_was_flushed
        {
            get
            {
                return ResourceManager.GetString("Cant_save_session_id_because_response_was_flushed", resourceCulture);
            }
        }

        internal static string Cant_serialize_session_state
        {
            get
            {
                // As with every property above, this returns GetString's result as is: the text
                // for the current resourceCulture, a fallback culture's text, or null when no
                // resource set holds the key.
                return ResourceManager.GetString("Cant_serialize_session_state", resourceCulture);
            }
        }
    }
}
