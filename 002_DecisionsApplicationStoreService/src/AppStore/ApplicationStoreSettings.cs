/*
 * Holds the application store's module settings as a persisted entity, mainly which group counts
 * as the sales group. Reading that group falls back to the admin group when the stored id is empty
 * or names a group that no longer exists, and writes the fallback back into the field. Only
 * administrators or holders of the portal administrator module right get an edit action. Settings
 * are loaded and saved through the generic module settings accessor.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;

namespace Decisions.ApplicationStore.Service.AppStore
{
    [DataContract]
    [ORMEntity("appstore_settings")]
    public class ApplicationStoreSettings : AbstractModuleSettings
    {
        [ORMField]
        string salesGroup;
        [SelectGroupEditor]
        [PropertyClassification(1, "Sales Group", new string[] { "AppStore" })]
        [DataMember]
        public string SalesGroup
        {
            get
            {
                // The fallback is stored in the field, so a later save persists the admin group
                // id. The existence check runs with a system context on every read.
                if (string.IsNullOrEmpty(salesGroup) || !GroupService.Instance.Exists(new SystemUserContext(), salesGroup))
                    salesGroup = GroupService.GetAdminGroup().GroupId;
                return salesGroup;
            }
            set
            {
                this.salesGroup = value;
            }
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            Account account = userContext.GetAccount();
            // Everyone else gets an empty action array, so the settings grid offers them no
            // actions.
            if (account.IsAdministrator() || account.GetUserRights<PortalAdministratorModuleRight>() != null)
            {
                return new BaseActionType[] {
                    new EditEntityAction(typeof(ApplicationStoreSettings), "Edit", "Edit AppStore Settings") { IsDefaultGridAction = true }
            };
            }
            else
                return new BaseActionType[0];
        }

        public override void BeforeSave()
        {
            // The fixed name is set before the base save, so the stored entity always carries the
            // same display name.
            this.EntityName = "Application Store Settings";
            base.BeforeSave();
        }
        public static ApplicationStoreSettings GetSettings()
        {
            return ModuleSettingsAccessor<ApplicationStoreSettings>.GetSettings();
        }
        public static void SaveSettings()
        {
            ModuleSettingsAccessor<ApplicationStoreSettings>.SaveSettings();
        }
    }
}
