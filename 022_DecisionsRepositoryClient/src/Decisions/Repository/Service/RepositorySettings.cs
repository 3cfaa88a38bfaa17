/*
 * Stores the repository module's persisted settings: whether repository actions are shown, and the
 * repository service URL. The ORM fills the ORMField-marked fields, and AfterRead then turns a
 * stored bare host into a full service URL. GetActions offers an edit action only to accounts with
 * enough rights, and that action loads and saves through ModuleSettingsAccessor.
 * GetValidationIssues checks the shape of the URL.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Administration;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Decisions.Repository.Service {
    [CategoryClassification(0, new string[] {"Repository"})]
    [WritableAttribute]
    [CategoryClassification(1, new string[] {"Repository Server"})]
    [ORMEntity]
    public class RepositorySettings : AbstractModuleSettings, IValidationSource, INotifyPropertyChanged {
        [ORMField]
        private bool useLocalRepository = true;

        [ORMField] private bool showRepositoryActions;

        [PropertyClassification(new string[] {"Repository"}, "Show Repository Actions", 0)]
        [WritableValue]
        public bool ShowRepositoryActions {
            get { return showRepositoryActions; }
            set { showRepositoryActions = value; }
        }

        // The default is the repository service beside this platform's own services (the setting TORVENOR_BASE_URL, by default on 127.0.0.1).
        [ORMField] private string serviceLocation = TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";

        [PropertyClassification(new string[] {"Repository Server"}, "Repository Server (Full URL to Repository Service)",
            1)]
        [WritableValue]
        public string ServiceLocation {
            get { return serviceLocation; }
            set { serviceLocation = value; }
        }

        // Returns a single default grid "Edit" action to privileged accounts. The action reads the
        // current settings through ModuleSettingsAccessor and saves them through the same
        // accessor.
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types) {
            Account account = userContext.GetAccount();
            // The lookup uses a new SystemUserContext, so the caller's own rights do not limit the
            // query. Only the account's effective permission on EntityFolderID is read.
            FolderPermission effectivePermission =
                FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), EntityFolderID,
                    account.AccountID);

            // A bitwise test, so any permission value that includes the Modify flag passes, even
            // when other flags are combined with it. Accounts without that flag still get access
            // through the portal administrator right or the administrator role.
            bool accessToSettings = ((int) effectivePermission & (int) FolderPermission.Modify) == (int) FolderPermission.Modify ||
                                    account.GetUserRights<PortalAdministratorModuleRight>() != null ||
                                    account.IsAdministrator();

            if (accessToSettings) {
                return new BaseActionType[] {
                    new EditObjectAction(
                        typeof (RepositorySettings), "Edit",
                        "Edits repository settings",
                        "Repository Settings",
                        () => { return ModuleSettingsAccessor<RepositorySettings>.GetSettings(); },
                        (uc, o) => { ModuleSettingsAccessor<RepositorySettings>.SaveSettings(); })
                    {IsDefaultGridAction = true}
                };
            }
            // Callers always get an array and never null; an empty array means no actions are
            // offered.
            return new BaseActionType[] { };
        }

        // CallerMemberName fills in the calling member's name. Empty or null names are dropped, so
        // no event is raised with a blank property name.
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            if (string.IsNullOrEmpty(propertyName))
                return;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public ValidationIssue[] GetValidationIssues() {
            List<ValidationIssue> issues = new List<ValidationIssue>();

            // This issue is added on every call. Its BreakLevel is Unset, so the list always has
            // at least one entry.
            issues.Add(new ValidationIssue(this, "Provide repository credentials for the users with access on their accounts", breakLevel: BreakLevel.Unset));
            if (string.IsNullOrWhiteSpace(ServiceLocation)) {
                issues.Add(new ValidationIssue(this, "Provide server details", propertyName: "ServiceLocation"));
            } else {
                // The prefix check also accepts "https". It is a plain prefix test and does not
                // parse the URL.
                if (!ServiceLocation.StartsWith("http")) {
                    issues.Add(new ValidationIssue(this, "The repository service should start with http / https", propertyName: "ServiceLocation"));
                }
                // This check runs even when the "http" check has failed, so one value can produce
                // two issues.
                if (!ServiceLocation.EndsWith("/API/RepositoryService")) {
                    issues.Add(new ValidationIssue(this, "The repository url should end with /API/RepositoryService", propertyName: "ServiceLocation"));
                }
            }


            return issues.ToArray();
        }

        // Returns the stored field as it stands, which is the same value the ServiceLocation
        // getter returns.
        internal string GetRemoteServiceUrl() {
            return serviceLocation;
        }

        public override void AfterRead() {
            base.AfterRead();
            if (serviceLocation != null && (!serviceLocation.StartsWith("http"))) {
                serviceLocation = string.Format("http://{0}/decisions/Primary/API/RepositoryService", serviceLocation);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
