using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.Approvals;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
    /// <summary>
    /// Settings page for hardware catalog requests. It holds a title and an approval chain, and
    /// both are grouped under one category.
    /// </summary>
    [DataContract]
    public class HardwareRequestSettings : AbstractModuleSettings
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HardwareRequestSettings()
        {
            this.EntityName = "Hardware Catalog Requests Settings"; // This property provides a user-friendly name for the settings.
        }

        /// <summary>
        /// Marked as an ORM field so the title is persisted together with the settings entity.
        /// </summary>
        [ORMField]
        private string title;
        /// <summary>
        /// A text field that gets configured as part of the AbstractModuleSettings.
        /// </summary>
        [DataMember]
        [PropertyClassification(0, "Title", new string[] { "Hardware Catalog Request Settings" })] // This position will correspond to the position in the form.
        public string Title
        {
            // This view appears inside a category that appears as a tab on the left.
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        [ORMField]
        private ApprovalChain chain;
        /// <summary>
        /// An ApprovalChain configuration that allows the user to visually build an approval chain using Decisions.
        /// </summary>
        [DataMember]
        [PropertyClassification(1, "Approval Chain", new string[] { "Hardware Catalog Request Settings" })]
        public ApprovalChain ApprovalChain
        {
            // This view appears inside the same category as the previous property
            get
            {
                return chain;
            }
            set
            {
                chain = value;
            }
        }

        /// <summary>
        /// Users who view in the Admin Portal or who are an Administrator should be able to Edit this entity.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="types"></param>
        /// <returns></returns>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            Account userAccount = userContext.GetAccount();
            // Edit is offered when the account has the portal administrator module right or is an
            // administrator. Either condition alone is enough.
            if (userAccount.GetUserRights<PortalAdministratorModuleRight>() != null || userAccount.IsAdministrator())
            {
                return new BaseActionType[] {
                    new EditEntityAction( typeof(HardwareRequestSettings),
                        "Edit",
                        "Edit Hardware Catalog Requests Settings")
                    {
                        // Makes Edit the action that runs by default from a grid of these
                        // settings.
                        IsDefaultGridAction = true
                    }
                };
            }
            // Other users get an empty array rather than null, so callers can enumerate the result
            // without a null check.
            return new BaseActionType[0];
        }

        /// <summary>
        /// Helper function to retrieve the settings that are stored in Decisions
        /// </summary>
        /// <returns></returns>
        public static HardwareRequestSettings GetSettings()
        {
            // Always read the settings through this accessor instead of constructing a new
            // instance, because a new instance would carry no stored title or chain.
            return ModuleSettingsAccessor<HardwareRequestSettings>.GetSettings();
        }
    }
}
