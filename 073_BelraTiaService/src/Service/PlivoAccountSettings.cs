/*
 * Persisted Plivo account configuration, holding the SID, token and API base choice that
 * PlivoTelephonyAdapter reads for every request. Edit actions are offered only to administrators
 * of the settings. Initialize loads the stored settings, makes sure they have a name and saves
 * them back, then registers entity fetchers so ConversationData and TelephonyLog records can be
 * retrieved through the platform.
 */
#region

using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow;
using System.Linq;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.Folder;

#endregion

namespace BelraTia.Service.Service
{
    [DataContract]
    [ORMEntity("plivo_settings")]
    public class PlivoAccountSettings : AbstractModuleSettings, IInitializable
    {
        [ORMField]
        private string accountSID;

        [ORMField]
        private string accountToken;

        [ORMField]
        private bool useDefaultApiUrl;

        [ORMField]
        private string apiUrl;

        public PlivoAccountSettings()
        {
            // Default display name; Initialize restores it if a loaded record has none.
            EntityName = "Plivo Settings";
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();

            Account currentAccount = userContext.GetAccount();
            // The current account's effective permission on the folder holding these settings,
            // looked up under a system context.
            FolderPermission userPermissionsToFolder =
                FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), this.EntityFolderID, currentAccount.AccountID);
            // The user counts as an admin if the folder permission contains every Administer bit,
            // or they hold the portal administrator right, or the account is an administrator.
            // Otherwise the returned array is empty.
            bool hasAdminPermission = (userPermissionsToFolder & FolderPermission.Administer) == FolderPermission.Administer ||
                                      currentAccount.GetUserRights<PortalAdministratorModuleRight>() != null ||
                                      currentAccount.IsAdministrator();

            if (hasAdminPermission)
            {
                actions.Add(new EditEntityAction(typeof(PlivoAccountSettings), "Edit", "Edits the Plivo account settings")
                {
                    IsDefaultGridAction = true
                });
                // Copies the portal URL ending in Telephony/HandleCall.aspx, to be entered in the
                // Plivo dashboard.
                actions.Add(new CopyPortalUrlToClipboardAction("Copy to clipboard Telephony Request Url for Plivo dashboard", "Use this url in Plivo dashboard",
                        null, "Telephony/HandleCall.aspx"));
            }
             return actions.ToArray();
        }

        [DataMember]
        [PropertyClassification(new string[] { "Plivo account"}, 0)]
        public string AccountSid
        {
            get { return accountSID; }
            set { accountSID = value; }
        }

        [DataMember]
        [PropertyClassification(new string[] { "Plivo account" }, 1)]
        public string AccountToken
        {
            get { return accountToken; }
            set { accountToken = value; }
        }

        [DataMember]
        [PropertyClassification(new string[] { "Plivo account" }, 2)]
        public bool UseDefaultApiUrl
        {
            get { return useDefaultApiUrl; }
            set { useDefaultApiUrl = value; }
        }

        [DataMember]
        [PropertyClassification(new string[] { "Plivo account" }, 3)]
        [PropertyHiddenByValue("UseDefaultApiUrl")]
        public string ApiUrl
        {
            get { return apiUrl; }
            set { apiUrl = value; }
        }

        public void Initialize()
        {
            // Loads or creates the stored settings before the name check, then saves them so a
            // name filled in here is persisted.
            ModuleSettingsAccessor<PlivoAccountSettings>.GetSettings();
            if (string.IsNullOrEmpty(EntityName))
                EntityName = "Plivo Settings";

            ModuleSettingsAccessor<PlivoAccountSettings>.SaveSettings();

            PlatformEntityFetcher.Instance.RegisterObjectForType(
                typeof(ConversationData),
                new ConversationDataEntityFetcher()
            );

            PlatformEntityFetcher.Instance.RegisterObjectForType(
                typeof(TelephonyLog),
                new TelephonyLogEntityFetcher()
            );
        }
    }
}
