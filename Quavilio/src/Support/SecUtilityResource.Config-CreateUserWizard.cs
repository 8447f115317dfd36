/*
 * Exposes named localized strings as read-only static properties. Each getter passes a fixed key,
 * together with the class-level resourceCulture, to the class-level ResourceManager and returns
 * whatever string that lookup yields. Nothing is cached or computed here, so every read is a fresh
 * lookup that uses the culture field as it stands at that moment. The keys cover configuration
 * errors, connection settings, the connections zone, content placeholders, control and
 * control-builder messages, object-creation failures and the create-user wizard. The getters read
 * ResourceManager and resourceCulture but never assign them.
 */
using Ionic.Zip;
using System.CodeDom.Compiler;
using System.Resources;
using System.Text;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using System.Data;

namespace Quavilio.Support
{
    internal partial class SecUtilityResource
    {

        /// <summary>
        /// The key literal is spelled exactly like the property name. ResourceManager matches keys
        /// case-sensitively unless its IgnoreCase flag is set, so renaming the property without
        /// editing the literal, or the reverse, makes callers read a different entry or none at
        /// all.
        /// </summary>
        internal static string Config_max_request_length_smaller_than_max_request_length_disk_threshold
        {
            // Only a getter is declared, so callers cannot override the text through this
            // property. To change the wording, edit the resource entry or the culture the lookup
            // uses.
            get
            {
                // GetString returns null when no entry with this key exists for the requested
                // culture or any of its fallback cultures. Callers that concatenate or format the
                // result should be ready for null if the resource data lacks the key.
                return ResourceManager.GetString( "Config_max_request_length_smaller_than_max_request_length_disk_threshold", resourceCulture );
            }
        }

        /// <summary>
        /// The text comes back exactly as stored, with no arguments substituted. If the entry holds
        /// composite-format placeholders, the caller fills them, because no string.Format call is
        /// made here.
        /// </summary>
        internal static string Config_provider_must_exist
        {
            get
            {
                // If resourceCulture is null, ResourceManager falls back to the current thread's
                // UI culture. The same read can then return different text on different threads or
                // requests, while a non-null culture pins every caller to one language.
                return ResourceManager.GetString( "Config_provider_must_exist", resourceCulture );
            }
        }

        /// <summary>
        /// Config_section_not_present and Config_unable_to_get_section are separate entries.
        /// Neither getter falls back to the other when its own key is absent.
        /// </summary>
        internal static string Config_section_not_present
        {
            get
            {
                // Like its neighbours, this line performs the lookup on every access. Hoisting the
                // value into a static field would freeze it at the first culture seen and ignore
                // later changes to resourceCulture.
                return ResourceManager.GetString( "Config_section_not_present", resourceCulture );
            }
        }

        /// <summary>
        /// Config_unable_to_get_section takes no parameters. Any section name the message needs
        /// must be added by the caller after the string is returned.
        /// </summary>
        internal static string Config_unable_to_get_section
        {
            get
            {
                return ResourceManager.GetString( "Config_unable_to_get_section", resourceCulture );
            }
        }

        /// <summary>
        /// The three Configuration_for_* properties differ only in their key literal. Choosing
        /// which one to show is left to the caller, because nothing here inspects a path or a
        /// configuration object.
        /// </summary>
        internal static string Configuration_for_machine_config_not_found
        {
            get
            {
                return ResourceManager.GetString( "Configuration_for_machine_config_not_found", resourceCulture );
            }
        }

        /// <summary>
        /// Configuration_for_path_not_found and Configuration_for_physical_path_not_found share a
        /// prefix but are distinct keys. Shortening either literal would make it collide with, or
        /// miss, the other's entry.
        /// </summary>
        internal static string Configuration_for_path_not_found
        {
            get
            {
                return ResourceManager.GetString( "Configuration_for_path_not_found", resourceCulture );
            }
        }

        /// <summary>
        /// The word physical is part of the key, not a qualifier the lookup interprets. The
        /// resource entry must use this exact spelling.
        /// </summary>
        internal static string Configuration_for_physical_path_not_found
        {
            get
            {
                return ResourceManager.GetString( "Configuration_for_physical_path_not_found", resourceCulture );
            }
        }

        /// <summary>
        /// Configuration_Section_not_found has a capital S where Config_section_not_present has a
        /// lowercase one. Under case-sensitive lookup the capital must be kept for the entry to
        /// resolve.
        /// </summary>
        internal static string Configuration_Section_not_found
        {
            get
            {
                return ResourceManager.GetString( "Configuration_Section_not_found", resourceCulture );
            }
        }

        /// <summary>
        /// This getter has no inputs, so it cannot name the missing connection. Any identifying
        /// detail is appended or formatted in by the code that throws or logs the message.
        /// </summary>
        internal static string Connection_name_not_specified
        {
            get
            {
                return ResourceManager.GetString( "Connection_name_not_specified", resourceCulture );
            }
        }

        /// <summary>
        /// Connection_not_secure_creating_secure_cookie is fetched like the others. The getter
        /// itself makes no check of the request or connection; it only returns text.
        /// </summary>
        internal static string Connection_not_secure_creating_secure_cookie
        {
            get
            {
                return ResourceManager.GetString( "Connection_not_secure_creating_secure_cookie", resourceCulture );
            }
        }

        /// <summary>
        /// Connection_string_not_found resolves independently of Connection_name_not_specified.
        /// Both can be null or both present, depending only on the resource data.
        /// </summary>
        internal static string Connection_string_not_found
        {
            get
            {
                return ResourceManager.GetString( "Connection_string_not_found", resourceCulture );
            }
        }

        /// <summary>
        /// The part before the underscore, such as ConnectionConsumerAttribute, is simply part of
        /// the key string. It is not a lookup scope, so the entire literal must match the resource
        /// entry.
        /// </summary>
        internal static string ConnectionConsumerAttribute_InvalidConnectionPointType
        {
            get
            {
                return ResourceManager.GetString( "ConnectionConsumerAttribute_InvalidConnectionPointType", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionPoint_InvalidControlType returns raw text. Whether it names a type is decided
        /// by the entry's content and by how the caller formats it.
        /// </summary>
        internal static string ConnectionPoint_InvalidControlType
        {
            get
            {
                return ResourceManager.GetString( "ConnectionPoint_InvalidControlType", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionProviderAttribute_InvalidConnectionPointType mirrors the consumer-attribute
        /// key above with Provider in place of Consumer. Mixing up the two words would fetch the
        /// other entry.
        /// </summary>
        internal static string ConnectionProviderAttribute_InvalidConnectionPointType
        {
            get
            {
                return ResourceManager.GetString( "ConnectionProviderAttribute_InvalidConnectionPointType", resourceCulture );
            }
        }

        /// <summary>
        /// The ConnectionsZone_ block starts here. It includes five Verb keys: Cancel, Close,
        /// Configure, Connect and Disconnect. Each is fetched on its own, so a culture change
        /// between reads gives later verbs the new language while earlier ones keep the old text.
        /// </summary>
        internal static string ConnectionsZone_CancelVerb
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_CancelVerb", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionsZone_CloseVerb and ConnectionsZone_CancelVerb are unrelated lookups. A
        /// missing Close entry yields null even when Cancel resolves.
        /// </summary>
        internal static string ConnectionsZone_CloseVerb
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_CloseVerb", resourceCulture );
            }
        }

        /// <summary>
        /// Many ConnectionsZone_ keys come in pairs, such as ConfigureConnectionTitle and
        /// ConfigureConnectionTitleDescription. The Description property is a separate entry and
        /// can resolve or fail independently of its partner.
        /// </summary>
        internal static string ConnectionsZone_ConfigureConnectionTitle
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConfigureConnectionTitle", resourceCulture );
            }
        }

        /// <summary>
        /// The Description suffix belongs to the key literal itself. No code here derives it by
        /// appending to the base key, so both literals must be kept correct by hand.
        /// </summary>
        internal static string ConnectionsZone_ConfigureConnectionTitleDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConfigureConnectionTitleDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionsZone_ConfigureVerb is distinct from ConfigureConnectionTitle above. Verb and
        /// title entries for the same action are stored and fetched separately.
        /// </summary>
        internal static string ConnectionsZone_ConfigureVerb
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConfigureVerb", resourceCulture );
            }
        }

        /// <summary>
        /// The ConnectToConsumer group has six properties: InstructionText, Text and Title, each
        /// with a matching Description key. The ConnectToProvider group below repeats this layout.
        /// </summary>
        internal static string ConnectionsZone_ConnectToConsumerInstructionText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToConsumerInstructionText", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectToConsumerInstructionTextDescription is the longest form in this group's naming
        /// scheme: base key, then Text, then Description. The whole literal must match the entry
        /// character for character.
        /// </summary>
        internal static string ConnectionsZone_ConnectToConsumerInstructionTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToConsumerInstructionTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectToConsumerText and ConnectToConsumerInstructionText are different keys. Dropping
        /// Instruction from a literal would silently fetch the other string rather than fail.
        /// </summary>
        internal static string ConnectionsZone_ConnectToConsumerText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToConsumerText", resourceCulture );
            }
        }

        /// <summary>
        /// The ConnectToConsumerTextDescription lookup returns null on a missing key rather than
        /// throwing. A blank description may therefore come from an absent entry rather than an
        /// empty one.
        /// </summary>
        internal static string ConnectionsZone_ConnectToConsumerTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToConsumerTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectToConsumerTitle and its Description at the next property complete the six
        /// consumer keys. Adding a seventh means adding both a property here and a resource entry.
        /// </summary>
        internal static string ConnectionsZone_ConnectToConsumerTitle
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToConsumerTitle", resourceCulture );
            }
        }

        internal static string ConnectionsZone_ConnectToConsumerTitleDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToConsumerTitleDescription", resourceCulture );
            }
        }

        /// <summary>
        /// The ConnectToProvider properties repeat the consumer group's six keys with Provider in
        /// place of Consumer. The two groups share no code beyond the single GetString call, so
        /// they are kept in step only by hand.
        /// </summary>
        internal static string ConnectionsZone_ConnectToProviderInstructionText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToProviderInstructionText", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectToProviderInstructionTextDescription pairs with ConnectToProviderInstructionText
        /// just above. Each is read separately, so showing both costs two lookups.
        /// </summary>
        internal static string ConnectionsZone_ConnectToProviderInstructionTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToProviderInstructionTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectToProviderText is the provider counterpart of ConnectToConsumerText. Because the
        /// getters are independent, a caller can show mismatched languages only if resourceCulture
        /// changes between the two reads.
        /// </summary>
        internal static string ConnectionsZone_ConnectToProviderText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToProviderText", resourceCulture );
            }
        }

        internal static string ConnectionsZone_ConnectToProviderTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToProviderTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectToProviderTitle and its Description close the provider group at six properties,
        /// matching the consumer group's count.
        /// </summary>
        internal static string ConnectionsZone_ConnectToProviderTitle
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToProviderTitle", resourceCulture );
            }
        }

        internal static string ConnectionsZone_ConnectToProviderTitleDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectToProviderTitleDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionsZone_ConnectVerb is separate from the ConnectToConsumer and ConnectToProvider
        /// text keys. A caller wanting both a verb and a title performs two lookups.
        /// </summary>
        internal static string ConnectionsZone_ConnectVerb
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConnectVerb", resourceCulture );
            }
        }

        /// <summary>
        /// The Consumers group here has four keys: InstructionText, Title and a Description for
        /// each. It is mirrored by the Providers group further down.
        /// </summary>
        internal static string ConnectionsZone_ConsumersInstructionText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConsumersInstructionText", resourceCulture );
            }
        }

        internal static string ConnectionsZone_ConsumersInstructionTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConsumersInstructionTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionsZone_ConsumersTitle is plural and distinct from ConnectToConsumerTitle. The
        /// two differ by more than a suffix, so neither can stand in for the other.
        /// </summary>
        internal static string ConnectionsZone_ConsumersTitle
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConsumersTitle", resourceCulture );
            }
        }

        internal static string ConnectionsZone_ConsumersTitleDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ConsumersTitleDescription", resourceCulture );
            }
        }

        /// <summary>
        /// DisconnectInvalid and DisconnectVerb sit next to each other but are independent keys.
        /// Reading one does not load or check the other.
        /// </summary>
        internal static string ConnectionsZone_DisconnectInvalid
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_DisconnectInvalid", resourceCulture );
            }
        }

        internal static string ConnectionsZone_DisconnectVerb
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_DisconnectVerb", resourceCulture );
            }
        }

        /// <summary>
        /// ErrorCantContinueConnectionCreation and ErrorMessage come back unformatted. If either
        /// entry contains placeholders such as {0}, the caller must run string.Format on the result
        /// before showing it.
        /// </summary>
        internal static string ConnectionsZone_ErrorCantContinueConnectionCreation
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ErrorCantContinueConnectionCreation", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionsZone_ErrorMessage and ConnectionsZone_WarningMessage further down are
        /// parallel keys. Choosing which one to display is the caller's decision.
        /// </summary>
        internal static string ConnectionsZone_ErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ErrorMessage", resourceCulture );
            }
        }

        /// <summary>
        /// The Get, GetDescription, GetFromText and GetFromTextDescription keys mirror the Send,
        /// SendText and SendToText keys below. Nothing here ties the halves together; they are kept
        /// consistent only in the resource data.
        /// </summary>
        internal static string ConnectionsZone_Get
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_Get", resourceCulture );
            }
        }

        internal static string ConnectionsZone_GetDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_GetDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionsZone_GetFromText differs from ConnectionsZone_Get by its FromText suffix.
        /// Each has its own Description entry, so this area holds four separate lookups.
        /// </summary>
        internal static string ConnectionsZone_GetFromText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_GetFromText", resourceCulture );
            }
        }

        internal static string ConnectionsZone_GetFromTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_GetFromTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// HeaderText and HeaderTextDescription form another text-and-description pair. Both
        /// resolve against the same resourceCulture value read at the moment of each call.
        /// </summary>
        internal static string ConnectionsZone_HeaderText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_HeaderText", resourceCulture );
            }
        }

        internal static string ConnectionsZone_HeaderTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_HeaderTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// The InstructionText and InstructionTitle keys, each with a Description, are the
        /// zone-level instructions. They are distinct from the Consumers, Providers and
        /// NoExistingConnection instruction keys.
        /// </summary>
        internal static string ConnectionsZone_InstructionText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_InstructionText", resourceCulture );
            }
        }

        internal static string ConnectionsZone_InstructionTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_InstructionTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionsZone_InstructionTitle returns null if absent, like the rest. A title lookup
        /// that fails does not fall back to InstructionText.
        /// </summary>
        internal static string ConnectionsZone_InstructionTitle
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_InstructionTitle", resourceCulture );
            }
        }

        internal static string ConnectionsZone_InstructionTitleDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_InstructionTitleDescription", resourceCulture );
            }
        }

        /// <summary>
        /// The interface name ITransformerConfigurationControl is embedded in the key. Renaming
        /// that interface in code does not change this literal, which stays a fixed string matched
        /// against the resource data.
        /// </summary>
        internal static string ConnectionsZone_MustImplementITransformerConfigurationControl
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_MustImplementITransformerConfigurationControl", resourceCulture );
            }
        }

        /// <summary>
        /// NoConsumers and NoProviders, further down, are parallel single keys without Description
        /// partners. Unlike most zone keys, each needs only one entry.
        /// </summary>
        internal static string ConnectionsZone_NoConsumers
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_NoConsumers", resourceCulture );
            }
        }

        /// <summary>
        /// The NoExistingConnection group has four properties: InstructionText, Title and a
        /// Description for each. It follows the same pairing rule as the Consumers and Providers
        /// groups.
        /// </summary>
        internal static string ConnectionsZone_NoExistingConnectionInstructionText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_NoExistingConnectionInstructionText", resourceCulture );
            }
        }

        internal static string ConnectionsZone_NoExistingConnectionInstructionTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_NoExistingConnectionInstructionTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// ConnectionsZone_NoExistingConnectionTitle resolves on its own. Callers showing the title
        /// together with its instruction text make separate reads.
        /// </summary>
        internal static string ConnectionsZone_NoExistingConnectionTitle
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_NoExistingConnectionTitle", resourceCulture );
            }
        }

        internal static string ConnectionsZone_NoExistingConnectionTitleDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_NoExistingConnectionTitleDescription", resourceCulture );
            }
        }

        internal static string ConnectionsZone_NoProviders
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_NoProviders", resourceCulture );
            }
        }

        /// <summary>
        /// The Providers group has the same four-key shape as the Consumers group above. The keys
        /// differ only in Providers versus Consumers.
        /// </summary>
        internal static string ConnectionsZone_ProvidersInstructionText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ProvidersInstructionText", resourceCulture );
            }
        }

        internal static string ConnectionsZone_ProvidersInstructionTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ProvidersInstructionTextDescription", resourceCulture );
            }
        }

        internal static string ConnectionsZone_ProvidersTitle
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ProvidersTitle", resourceCulture );
            }
        }

        internal static string ConnectionsZone_ProvidersTitleDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_ProvidersTitleDescription", resourceCulture );
            }
        }

        /// <summary>
        /// SendText, SendToText and their Description keys are the send-side counterparts of the
        /// Get keys above. The two sides are separate entries with no shared lookup.
        /// </summary>
        internal static string ConnectionsZone_SendText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_SendText", resourceCulture );
            }
        }

        internal static string ConnectionsZone_SendTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_SendTextDescription", resourceCulture );
            }
        }

        internal static string ConnectionsZone_SendToText
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_SendToText", resourceCulture );
            }
        }

        internal static string ConnectionsZone_SendToTextDescription
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_SendToTextDescription", resourceCulture );
            }
        }

        /// <summary>
        /// WarningConnectionDisabled and WarningMessage are plain lookups. Any connection or part
        /// name must be supplied by the caller, since the getters take no arguments.
        /// </summary>
        internal static string ConnectionsZone_WarningConnectionDisabled
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_WarningConnectionDisabled", resourceCulture );
            }
        }

        internal static string ConnectionsZone_WarningMessage
        {
            get
            {
                return ResourceManager.GetString( "ConnectionsZone_WarningMessage", resourceCulture );
            }
        }

        /// <summary>
        /// The Content_ keys start here. Content_allowed_in_top_level_only and
        /// Content_only_allowed_in_content_page are distinct entries even though their names
        /// overlap.
        /// </summary>
        internal static string Content_allowed_in_top_level_only
        {
            get
            {
                return ResourceManager.GetString( "Content_allowed_in_top_level_only", resourceCulture );
            }
        }

        /// <summary>
        /// Content_ContentPlaceHolderID repeats the word Content in the key. The literal must keep
        /// both occurrences to match.
        /// </summary>
        internal static string Content_ContentPlaceHolderID
        {
            get
            {
                return ResourceManager.GetString( "Content_ContentPlaceHolderID", resourceCulture );
            }
        }

        internal static string Content_only_allowed_in_content_page
        {
            get
            {
                return ResourceManager.GetString( "Content_only_allowed_in_content_page", resourceCulture );
            }
        }

        /// <summary>
        /// Content_only_one_contentPlaceHolderID_allowed uses a lowercase c in
        /// contentPlaceHolderID. Under case-sensitive lookup that casing must match the entry
        /// exactly.
        /// </summary>
        internal static string Content_only_one_contentPlaceHolderID_allowed
        {
            get
            {
                return ResourceManager.GetString( "Content_only_one_contentPlaceHolderID_allowed", resourceCulture );
            }
        }

        /// <summary>
        /// The ContentDirection_ group has three keys: LeftToRight, NotSet and RightToLeft. Mapping
        /// a direction value to one of them is the caller's job, since no switch or mapping exists
        /// here.
        /// </summary>
        internal static string ContentDirection_LeftToRight
        {
            get
            {
                return ResourceManager.GetString( "ContentDirection_LeftToRight", resourceCulture );
            }
        }

        internal static string ContentDirection_NotSet
        {
            get
            {
                return ResourceManager.GetString( "ContentDirection_NotSet", resourceCulture );
            }
        }

        internal static string ContentDirection_RightToLeft
        {
            get
            {
                return ResourceManager.GetString( "ContentDirection_RightToLeft", resourceCulture );
            }
        }

        /// <summary>
        /// ContentPlaceHolder_duplicate_contentPlaceHolderID and ContentPlaceHolder_only_in_master
        /// mix casing inside the key. Both literals must be preserved exactly.
        /// </summary>
        internal static string ContentPlaceHolder_duplicate_contentPlaceHolderID
        {
            get
            {
                return ResourceManager.GetString( "ContentPlaceHolder_duplicate_contentPlaceHolderID", resourceCulture );
            }
        }

        internal static string ContentPlaceHolder_only_in_master
        {
            get
            {
                return ResourceManager.GetString( "ContentPlaceHolder_only_in_master", resourceCulture );
            }
        }

        /// <summary>
        /// The Control_ block starts here and runs through Control_Visible. Some keys read like
        /// member names, such as Control_ClientID, and others like sentences, such as
        /// Control_Cannot_Databind, but every one is fetched the same way.
        /// </summary>
        internal static string Control_Cannot_Databind
        {
            get
            {
                return ResourceManager.GetString( "Control_Cannot_Databind", resourceCulture );
            }
        }

        /// <summary>
        /// Control_CannotOwnSelf is returned without any reference to a control instance.
        /// Identifying the offending control is left to the caller.
        /// </summary>
        internal static string Control_CannotOwnSelf
        {
            get
            {
                return ResourceManager.GetString( "Control_CannotOwnSelf", resourceCulture );
            }
        }

        internal static string Control_ClientID
        {
            get
            {
                return ResourceManager.GetString( "Control_ClientID", resourceCulture );
            }
        }

        internal static string Control_Controls
        {
            get
            {
                return ResourceManager.GetString( "Control_Controls", resourceCulture );
            }
        }

        /// <summary>
        /// Control_does_not_allow_children uses lowercase word separators, unlike Control_Controls
        /// just above. The key form is not uniform, so each literal must be copied from the
        /// resource data rather than derived from a pattern.
        /// </summary>
        internal static string Control_does_not_allow_children
        {
            get
            {
                return ResourceManager.GetString( "Control_does_not_allow_children", resourceCulture );
            }
        }

        internal static string Control_EnableTheming
        {
            get
            {
                return ResourceManager.GetString( "Control_EnableTheming", resourceCulture );
            }
        }

        internal static string Control_ID
        {
            get
            {
                return ResourceManager.GetString( "Control_ID", resourceCulture );
            }
        }

        internal static string Control_MaintainState
        {
            get
            {
                return ResourceManager.GetString( "Control_MaintainState", resourceCulture );
            }
        }

        /// <summary>
        /// Control_Missing_Attribute has no parameter for the attribute name. If the message should
        /// name it, the caller formats the returned string.
        /// </summary>
        internal static string Control_Missing_Attribute
        {
            get
            {
                return ResourceManager.GetString( "Control_Missing_Attribute", resourceCulture );
            }
        }

        internal static string Control_NamingContainer
        {
            get
            {
                return ResourceManager.GetString( "Control_NamingContainer", resourceCulture );
            }
        }

        /// <summary>
        /// The Control_On* keys (OnDataBind, OnDisposed, OnInit, OnLoad, OnPreRender,
        /// OnServerCheckChanged, OnUnload) are separate entries. A missing one yields null without
        /// affecting the others.
        /// </summary>
        internal static string Control_OnDataBind
        {
            get
            {
                return ResourceManager.GetString( "Control_OnDataBind", resourceCulture );
            }
        }

        internal static string Control_OnDisposed
        {
            get
            {
                return ResourceManager.GetString( "Control_OnDisposed", resourceCulture );
            }
        }

        internal static string Control_OnInit
        {
            get
            {
                return ResourceManager.GetString( "Control_OnInit", resourceCulture );
            }
        }

        internal static string Control_OnLoad
        {
            get
            {
                return ResourceManager.GetString( "Control_OnLoad", resourceCulture );
            }
        }

        internal static string Control_OnPreRender
        {
            get
            {
                return ResourceManager.GetString( "Control_OnPreRender", resourceCulture );
            }
        }

        internal static string Control_OnServerCheckChanged
        {
            get
            {
                return ResourceManager.GetString( "Control_OnServerCheckChanged", resourceCulture );
            }
        }

        internal static string Control_OnUnload
        {
            get
            {
                return ResourceManager.GetString( "Control_OnUnload", resourceCulture );
            }
        }

        /// <summary>
        /// Control_Page, Control_Parent and Control_Site are one-word suffixes that are easy to
        /// mistype. A wrong letter changes the key and produces null instead of an error.
        /// </summary>
        internal static string Control_Page
        {
            get
            {
                return ResourceManager.GetString( "Control_Page", resourceCulture );
            }
        }

        internal static string Control_Parent
        {
            get
            {
                return ResourceManager.GetString( "Control_Parent", resourceCulture );
            }
        }

        internal static string Control_Site
        {
            get
            {
                return ResourceManager.GetString( "Control_Site", resourceCulture );
            }
        }

        internal static string Control_SkinId
        {
            get
            {
                return ResourceManager.GetString( "Control_SkinId", resourceCulture );
            }
        }

        /// <summary>
        /// Control_State, Control_TemplateControl and Control_TemplateSourceDirectory resolve
        /// independently, so the same rule applies: a missing entry gives null.
        /// </summary>
        internal static string Control_State
        {
            get
            {
                return ResourceManager.GetString( "Control_State", resourceCulture );
            }
        }

        internal static string Control_TemplateControl
        {
            get
            {
                return ResourceManager.GetString( "Control_TemplateControl", resourceCulture );
            }
        }

        internal static string Control_TemplateSourceDirectory
        {
            get
            {
                return ResourceManager.GetString( "Control_TemplateSourceDirectory", resourceCulture );
            }
        }

        /// <summary>
        /// Control_type_not_allowed is an unformatted message like the rest. Any type name must be
        /// inserted by the caller.
        /// </summary>
        internal static string Control_type_not_allowed
        {
            get
            {
                return ResourceManager.GetString( "Control_type_not_allowed", resourceCulture );
            }
        }

        internal static string Control_UniqueID
        {
            get
            {
                return ResourceManager.GetString( "Control_UniqueID", resourceCulture );
            }
        }

        internal static string Control_Visible
        {
            get
            {
                return ResourceManager.GetString( "Control_Visible", resourceCulture );
            }
        }

        /// <summary>
        /// ControlAdapters_TypeNotFound uses the plural ControlAdapters prefix. It must not be
        /// confused with the Control_ keys, as the prefix is part of the literal.
        /// </summary>
        internal static string ControlAdapters_TypeNotFound
        {
            get
            {
                return ResourceManager.GetString( "ControlAdapters_TypeNotFound", resourceCulture );
            }
        }

        /// <summary>
        /// The ControlBuilder_ keys run from CannotHaveComplexString to TwoWayBindingNonProperty.
        /// Each is a standalone lookup with no shared state beyond ResourceManager and
        /// resourceCulture.
        /// </summary>
        internal static string ControlBuilder_CannotHaveComplexString
        {
            get
            {
                return ResourceManager.GetString( "ControlBuilder_CannotHaveComplexString", resourceCulture );
            }
        }

        internal static string ControlBuilder_CannotHaveMultipleBoundEntries
        {
            get
            {
                return ResourceManager.GetString( "ControlBuilder_CannotHaveMultipleBoundEntries", resourceCulture );
            }
        }

        internal static string ControlBuilder_CollectionHasNoAddMethod
        {
            get
            {
                return ResourceManager.GetString( "ControlBuilder_CollectionHasNoAddMethod", resourceCulture );
            }
        }

        /// <summary>
        /// ControlBuilder_DatabindingRequiresEvent returns raw text. The getter performs no check
        /// of data-binding state; it only supplies the message.
        /// </summary>
        internal static string ControlBuilder_DatabindingRequiresEvent
        {
            get
            {
                return ResourceManager.GetString( "ControlBuilder_DatabindingRequiresEvent", resourceCulture );
            }
        }

        internal static string ControlBuilder_ExpressionsNotAllowedInThemes
        {
            get
            {
                return ResourceManager.GetString( "ControlBuilder_ExpressionsNotAllowedInThemes", resourceCulture );
            }
        }

        internal static string ControlBuilder_IDMustUseAttribute
        {
            get
            {
                return ResourceManager.GetString( "ControlBuilder_IDMustUseAttribute", resourceCulture );
            }
        }

        internal static string ControlBuilder_InvalidLocalizeValue
        {
            get
            {
                return ResourceManager.GetString( "ControlBuilder_InvalidLocalizeValue", resourceCulture );
            }
        }

        /// <summary>
        /// ControlBuilder_ParseTimeDataNotAvailable is fetched when read, not when the class loads.
        /// A missing entry only shows up as null at the point of use.
        /// </summary>
        internal static string ControlBuilder_ParseTimeDataNotAvailable
        {
            get
            {
                return ResourceManager.GetString( "ControlBuilder_ParseTimeDataNotAvailable", resourceCulture );
            }
        }

        internal static string ControlBuilder_TwoWayBindingNonProperty
        {
            get
            {
                return ResourceManager.GetString( "ControlBuilder_TwoWayBindingNonProperty", resourceCulture );
            }
        }

        /// <summary>
        /// ControlNonVisual has no underscore separator, unlike its neighbours. New properties must
        /// copy the exact entry name rather than follow a naming rule.
        /// </summary>
        internal static string ControlNonVisual
        {
            get
            {
                return ResourceManager.GetString( "ControlNonVisual", resourceCulture );
            }
        }

        /// <summary>
        /// The ControlParameter_ group has five keys: ControlID, ControlIDNotSpecified,
        /// CouldNotFindControl, PropertyName and PropertyNameNotSpecified. The NotSpecified
        /// variants are distinct entries from their base names.
        /// </summary>
        internal static string ControlParameter_ControlID
        {
            get
            {
                return ResourceManager.GetString( "ControlParameter_ControlID", resourceCulture );
            }
        }

        internal static string ControlParameter_ControlIDNotSpecified
        {
            get
            {
                return ResourceManager.GetString( "ControlParameter_ControlIDNotSpecified", resourceCulture );
            }
        }

        /// <summary>
        /// ControlParameter_CouldNotFindControl has no input for the control identifier, so any
        /// identifier in the message is formatted in by the caller.
        /// </summary>
        internal static string ControlParameter_CouldNotFindControl
        {
            get
            {
                return ResourceManager.GetString( "ControlParameter_CouldNotFindControl", resourceCulture );
            }
        }

        internal static string ControlParameter_PropertyName
        {
            get
            {
                return ResourceManager.GetString( "ControlParameter_PropertyName", resourceCulture );
            }
        }

        internal static string ControlParameter_PropertyNameNotSpecified
        {
            get
            {
                return ResourceManager.GetString( "ControlParameter_PropertyNameNotSpecified", resourceCulture );
            }
        }

        /// <summary>
        /// ControlRenderedOutsideServerForm, Controls_Cant_Change_Between_Posts and
        /// ControlSkin_cannot_contain_controls each follow a different casing scheme.
        /// Case-sensitive lookup means each literal must be kept exactly as written.
        /// </summary>
        internal static string ControlRenderedOutsideServerForm
        {
            get
            {
                return ResourceManager.GetString( "ControlRenderedOutsideServerForm", resourceCulture );
            }
        }

        internal static string Controls_Cant_Change_Between_Posts
        {
            get
            {
                return ResourceManager.GetString( "Controls_Cant_Change_Between_Posts", resourceCulture );
            }
        }

        internal static string ControlSkin_cannot_contain_controls
        {
            get
            {
                return ResourceManager.GetString( "ControlSkin_cannot_contain_controls", resourceCulture );
            }
        }

        /// <summary>
        /// CookieParameter_CookieName stands alone with no NotSpecified partner, unlike the
        /// ControlParameter_ keys.
        /// </summary>
        internal static string CookieParameter_CookieName
        {
            get
            {
                return ResourceManager.GetString( "CookieParameter_CookieName", resourceCulture );
            }
        }

        /// <summary>
        /// The Could_not_create_ group has five keys: object_from_clsid, object_of_type,
        /// passport_identity, type and type_instance. Could_not_create_type and
        /// Could_not_create_type_instance differ only by a suffix and resolve to separate entries.
        /// </summary>
        internal static string Could_not_create_object_from_clsid
        {
            get
            {
                return ResourceManager.GetString( "Could_not_create_object_from_clsid", resourceCulture );
            }
        }

        internal static string Could_not_create_object_of_type
        {
            get
            {
                return ResourceManager.GetString( "Could_not_create_object_of_type", resourceCulture );
            }
        }

        internal static string Could_not_create_passport_identity
        {
            get
            {
                return ResourceManager.GetString( "Could_not_create_passport_identity", resourceCulture );
            }
        }

        internal static string Could_not_create_type
        {
            get
            {
                return ResourceManager.GetString( "Could_not_create_type", resourceCulture );
            }
        }

        /// <summary>
        /// Could_not_create_type_instance is returned unformatted. Naming the type in the message
        /// is up to the caller.
        /// </summary>
        internal static string Could_not_create_type_instance
        {
            get
            {
                return ResourceManager.GetString( "Could_not_create_type_instance", resourceCulture );
            }
        }

        /// <summary>
        /// The CreateUserWizard_ block starts here and continues to the end. It mixes plain keys,
        /// such as Answer and CreatedUser, with Default-prefixed keys, and each is a separate
        /// entry.
        /// </summary>
        internal static string CreateUserWizard_Answer
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_Answer", resourceCulture );
            }
        }

        internal static string CreateUserWizard_AnswerLabelText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_AnswerLabelText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_AutoGeneratePassword
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_AutoGeneratePassword", resourceCulture );
            }
        }

        internal static string CreateUserWizard_CompleteStep
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CompleteStep", resourceCulture );
            }
        }

        internal static string CreateUserWizard_CompleteSuccessText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CompleteSuccessText", resourceCulture );
            }
        }

        /// <summary>
        /// Keys ending in Style, Text, Type or ImageUrl, such as CompleteSuccessTextStyle and
        /// CreateUserButtonImageUrl, are still looked up as strings. Nothing here converts them to
        /// style, enum or URL values.
        /// </summary>
        internal static string CreateUserWizard_CompleteSuccessTextStyle
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CompleteSuccessTextStyle", resourceCulture );
            }
        }

        internal static string CreateUserWizard_ConfirmPasswordLabelText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_ConfirmPasswordLabelText", resourceCulture );
            }
        }

        /// <summary>
        /// CreateUserWizard_ContinueButtonClick, ContinueButtonStyle, ContinueButtonText and
        /// ContinueButtonType form a four-key set. The CreateUserButton set below has ImageUrl,
        /// Style, Text and Type.
        /// </summary>
        internal static string CreateUserWizard_ContinueButtonClick
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_ContinueButtonClick", resourceCulture );
            }
        }

        internal static string CreateUserWizard_ContinueButtonStyle
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_ContinueButtonStyle", resourceCulture );
            }
        }

        internal static string CreateUserWizard_ContinueButtonText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_ContinueButtonText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_ContinueButtonType
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_ContinueButtonType", resourceCulture );
            }
        }

        /// <summary>
        /// CreateUserWizard_CreatedUser and CreateUserWizard_CreatingUser differ by a few letters.
        /// A typo between them would fetch the other string rather than fail.
        /// </summary>
        internal static string CreateUserWizard_CreatedUser
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CreatedUser", resourceCulture );
            }
        }

        internal static string CreateUserWizard_CreateUserButtonImageUrl
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CreateUserButtonImageUrl", resourceCulture );
            }
        }

        internal static string CreateUserWizard_CreateUserButtonStyle
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CreateUserButtonStyle", resourceCulture );
            }
        }

        internal static string CreateUserWizard_CreateUserButtonText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CreateUserButtonText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_CreateUserButtonType
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CreateUserButtonType", resourceCulture );
            }
        }

        /// <summary>
        /// CreateUserWizard_CreateUserError and CreateUserWizard_CreateUserStep resolve
        /// independently of the Default* error keys below.
        /// </summary>
        internal static string CreateUserWizard_CreateUserError
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CreateUserError", resourceCulture );
            }
        }

        internal static string CreateUserWizard_CreateUserStep
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CreateUserStep", resourceCulture );
            }
        }

        internal static string CreateUserWizard_CreatingUser
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_CreatingUser", resourceCulture );
            }
        }

        /// <summary>
        /// The Default-prefixed keys, from DefaultAnswerLabelText to
        /// DefaultUserNameRequiredErrorMessage, are their own entries. Neither this getter nor the
        /// others fall back from a plain key to its Default counterpart.
        /// </summary>
        internal static string CreateUserWizard_DefaultAnswerLabelText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultAnswerLabelText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultAnswerRequiredErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultAnswerRequiredErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultCompleteSuccessText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultCompleteSuccessText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultCompleteTitleText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultCompleteTitleText", resourceCulture );
            }
        }

        /// <summary>
        /// DefaultConfirmPasswordCompareErrorMessage and DefaultConfirmPasswordRequiredErrorMessage
        /// are separate keys. A caller choosing between them makes that choice itself.
        /// </summary>
        internal static string CreateUserWizard_DefaultConfirmPasswordCompareErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultConfirmPasswordCompareErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultConfirmPasswordLabelText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultConfirmPasswordLabelText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultConfirmPasswordRequiredErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultConfirmPasswordRequiredErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultContinueButtonText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultContinueButtonText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultCreateUserButtonText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultCreateUserButtonText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultCreateUserTitleText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultCreateUserTitleText", resourceCulture );
            }
        }

        /// <summary>
        /// DefaultDuplicateEmailErrorMessage is a different key from DuplicateEmailErrorMessage
        /// further down. If one resolves and the other does not, the two properties return
        /// different values.
        /// </summary>
        internal static string CreateUserWizard_DefaultDuplicateEmailErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultDuplicateEmailErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultDuplicateUserNameErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultDuplicateUserNameErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultEmailLabelText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultEmailLabelText", resourceCulture );
            }
        }

        /// <summary>
        /// DefaultEmailRegularExpressionErrorMessage returns only message text. No regular
        /// expression is stored or applied here.
        /// </summary>
        internal static string CreateUserWizard_DefaultEmailRegularExpressionErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultEmailRegularExpressionErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultEmailRequiredErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultEmailRequiredErrorMessage", resourceCulture );
            }
        }

        /// <summary>
        /// The DefaultInvalid* keys (Answer, Email, Password and Question) come back unformatted.
        /// Any field value shown in the message is inserted by the caller.
        /// </summary>
        internal static string CreateUserWizard_DefaultInvalidAnswerErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultInvalidAnswerErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultInvalidEmailErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultInvalidEmailErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultInvalidPasswordErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultInvalidPasswordErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultInvalidQuestionErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultInvalidQuestionErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultPasswordRequiredErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultPasswordRequiredErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultQuestionLabelText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultQuestionLabelText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultQuestionRequiredErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultQuestionRequiredErrorMessage", resourceCulture );
            }
        }

        /// <summary>
        /// DefaultUnknownErrorMessage is an ordinary lookup. If its entry is missing it also
        /// returns null, so it gives no guaranteed fallback text.
        /// </summary>
        internal static string CreateUserWizard_DefaultUnknownErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultUnknownErrorMessage", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultUserNameLabelText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultUserNameLabelText", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DefaultUserNameRequiredErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DefaultUserNameRequiredErrorMessage", resourceCulture );
            }
        }

        /// <summary>
        /// CreateUserWizard_DisableCreatedUser returns a string, not a flag. Any boolean meaning is
        /// assigned by code that reads it.
        /// </summary>
        internal static string CreateUserWizard_DisableCreatedUser
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DisableCreatedUser", resourceCulture );
            }
        }

        /// <summary>
        /// DuplicateCompleteWizardStep and DuplicateCreateUserWizardStep are adjacent but separate
        /// lookups. Neither substitutes for the other when missing.
        /// </summary>
        internal static string CreateUserWizard_DuplicateCompleteWizardStep
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DuplicateCompleteWizardStep", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DuplicateCreateUserWizardStep
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DuplicateCreateUserWizardStep", resourceCulture );
            }
        }

        internal static string CreateUserWizard_DuplicateEmailErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DuplicateEmailErrorMessage", resourceCulture );
            }
        }

        /// <summary>
        /// CreateUserWizard_DuplicateUserNameErrorMessage pairs with
        /// DefaultDuplicateUserNameErrorMessage above. As with the email pair, the two are resolved
        /// separately.
        /// </summary>
        internal static string CreateUserWizard_DuplicateUserNameErrorMessage
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_DuplicateUserNameErrorMessage", resourceCulture );
            }
        }

        /// <summary>
        /// CreateUserWizard_EditProfileText is the last property in the class body. It follows the
        /// same single-call pattern: fixed key, shared culture, and a null result if the entry is
        /// absent.
        /// </summary>
        internal static string CreateUserWizard_EditProfileText
        {
            get
            {
                return ResourceManager.GetString( "CreateUserWizard_EditProfileText", resourceCulture );
            }
        }
    }
}
