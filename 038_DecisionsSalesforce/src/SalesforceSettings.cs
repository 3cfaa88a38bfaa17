/*
 * Stores Salesforce module settings as an ORM entity: a flag that turns on an API version override
 * and the version string to use. The version fields are shown or hidden in the editor according to
 * that flag, and a read-only example shows the expected format. Edit access is offered only to
 * accounts with folder edit permission, a portal administrator right or administrator status.
 * Validation reports a missing version when the override is on.
 */
using System;
using Decisions.Salesforce;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Salesforce 
{
    [ORMEntity]
    public class SalesforceSettings : AbstractModuleSettings, IValidationSource
    {
        [ORMField] private bool overrideApiVersion;
        [PropertyClassification(0, "Override API Version", new[] {"API Version"})]
        public bool OverrideApiVersion
        {
            get => overrideApiVersion;
            set => overrideApiVersion = value;
        }

        [ORMField] private string apiVersion;
        [PropertyClassification(1, "Version", new[] {"API Version"})]
        [PropertyHiddenByValue(nameof(OverrideApiVersion), false, true)]
        public string ApiVersion
        {
            get => apiVersion;
            set => apiVersion = value;
        }
        
        [ReadonlyEditor]
        [PropertyClassification(2, "Example", new[] {"API Version"})]
        [PropertyHiddenByValue(nameof(OverrideApiVersion), false, true)]
        public string ExampleText
        {
            // Fixed sample text; the empty setter discards any assigned value, so the editor
            // cannot change it.
            get => "v51.0";
            set { }
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            Account account = userContext.GetAccount();

            // Permission is looked up under a new SystemUserContext rather than the caller's
            // context.
            FolderPermission permission =
                FolderService.Instance.GetAccountEffectivePermission(
                    new SystemUserContext(), EntityFolderID, account.AccountID);
            // Masking keeps only the Edit bits, so this passes when the permission includes every
            // Edit bit, whatever other flags are set.
            if (((int) (FolderPermission.Edit & permission)) == (int) FolderPermission.Edit ||
                account.GetUserRights<PortalAdministratorModuleRight>() != null ||
                account.IsAdministrator())
            {
                return new BaseActionType[]
                {   
                    new EditEntityAction(typeof(SalesforceSettings), "Edit", "") {IsDefaultGridAction = true},
                };
            }

            return new BaseActionType[] { };
        }

        public void Initialize()
        {
            ModuleSettingsAccessor<SalesforceSettings>.GetSettings();
        }

        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();

            // For example, with the override on and ApiVersion "   ", this yields one Recommended
            // issue on ApiVersion; with the override off, any value passes.
            if (OverrideApiVersion && string.IsNullOrWhiteSpace(ApiVersion))
            {
                issues.Add(new ValidationIssue(this, "API Version cannot be empty",
                    "API Version cannot be empty", BreakLevel.Recommended, nameof(ApiVersion)));
            }

            return issues.ToArray();
        }
    }
}
