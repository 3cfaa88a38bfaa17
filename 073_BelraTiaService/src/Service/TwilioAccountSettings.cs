/*
 * Holds the Twilio account SID, token and API address as module settings, persisted through the
 * ORM and also marked as data contract members. Edit and copy-URL actions go to accounts with
 * Modify on the settings folder, the portal administrator right, or administrator status.
 * Initialize loads and saves the settings through the module accessor and registers entity
 * fetchers for conversation data and telephony logs. Validation warns when the portal base URL is
 * empty or names localhost.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BelraTia.Service.Service
{
    [ORMEntity("twilio_settings", OldName = "module_settings_TwilioSettings", OldNameWasDefault = false)]
    [DataContract]
    public class TwilioAccountSettings : AbstractModuleSettings, IInitializable, IValidationSource
    {
        public TwilioAccountSettings()
        {
            this.EntityName = "Twilio Settings";
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> list = new List<BaseActionType>();

            Account account = userContext.GetAccount();
            var perm = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, account.AccountID);
            // Any one of the three grants access. Example: an account without Modify on the folder
            // but holding the portal administrator right still gets both actions.
            bool isAccess = ((FolderPermission.Modify & perm) == FolderPermission.Modify) || account.GetUserRights<PortalAdministratorModuleRight>() != null || account.IsAdministrator();
            if (isAccess)
            {
                list.Add(new EditEntityAction(typeof(TwilioAccountSettings), "Edit", "Edits the twilio account settings")
                { IsDefaultGridAction = true });

                // Copies the portal URL for the Telephony/HandleCall.aspx page, to be entered in
                // the Twilio dashboard.
                list.Add(new CopyPortalUrlToClipboardAction("Copy to clipboard Telephony Request Url for Twilio dashboard", "Use this url in Twilio dashboard",
                    null, "Telephony/HandleCall.aspx"));
            }

            return list.ToArray();
        }

        [DataMember]
        [PropertyClassification(new[] { "Twilio account" }, 0)]
        public string AccountSid { get => this.accountSID; set => this.accountSID = value; }

        [DataMember]
        [PropertyClassification(new[] { "Twilio account" }, 1)]
        public string AccountToken { get => this.accountToken; set => this.accountToken = value; }

        /// <summary>
        /// The address of Twilio's REST API; empty for Twilio's own (https://api.twilio.com).
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "Twilio account" }, 2)]
        public string ApiUrl { get => this.apiUrl; set => this.apiUrl = value; }

        [ORMField]
        private string accountSID;

        [ORMField]
        private string apiUrl;

        [ORMField]
        private string accountToken;

        public void Initialize()
        {
            ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings();
            // This instance gets a default name when its own is empty, between the accessor's load
            // and save.
            if (String.IsNullOrEmpty(this.EntityName))
                this.EntityName = "Twilio Settings";
            ModuleSettingsAccessor<TwilioAccountSettings>.SaveSettings();
            // Fetcher registration follows the settings save and runs every time Initialize is
            // called.
            PlatformEntityFetcher.Instance.RegisterObjectForType(typeof(ConversationData), new ConversationDataEntityFetcher());
            PlatformEntityFetcher.Instance.RegisterObjectForType(typeof(TelephonyLog), new TelephonyLogEntityFetcher());
        }

        public ValidationIssue[] GetValidationIssues()
        {
            var list = new List<ValidationIssue>();
            var settings = Settings.GetSettings();
            // The localhost test is case-insensitive, so any casing of the word anywhere in the
            // URL raises the issue; an empty URL raises it too.
            if (String.IsNullOrEmpty(settings.PortalBaseUrl) || settings.PortalBaseUrl.IndexOf("localhost", StringComparison.OrdinalIgnoreCase) > -1)
            {
                list.Add(new ValidationIssue($"Twilio will not be able to resolve your Portal Url i.e. '{settings.PortalBaseUrl}'"));
            }
            return list.ToArray();
        }
    }
}
