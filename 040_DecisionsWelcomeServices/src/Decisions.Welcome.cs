/*
 * Sets up the welcome experience: a locked-down system folder for welcome page content, a landing
 * root folder with its own behavior, and a service that assembles a CMS site from stored content
 * records. WelcomeInitializer ensures the content folder sits under "APPLICATIONS FOLDER" and
 * points the portal's default folder at "INITIAL_LANDING_FOLDER", the same id that
 * InitialLandingBehaviorService.Initialize creates with InitialLandingBehavior attached.
 * GetCMSSite treats one id as both the site's content id and the parent folder id of its pages,
 * and returns both in a CMSSiteData.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using System.ComponentModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;
using System.Linq;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.CMS.Content;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using Decisions.Welcome;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ExternalServiceReference;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities;
using TorveNor.Utilities.Notification;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Data;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Decisions.Welcome.Services
{
    /// <summary>
    /// Folder behavior that accepts only "Welcome Page Content" entities. Users cannot rename the
    /// folder, remove its entities, set or unset it, or use it as a default, favorite, recent or
    /// root folder.
    /// </summary>
    public class WelcomeCMSContentFolderBehavior : SystemFolderBehavior
    {
        
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {

            // String == is an ordinal, case-sensitive comparison, so a name that differs only in
            // case, or a null EntityName, is refused.
            if (folderEntity.EntityName== "Welcome Page Content")
            {return true;}
	        else return false;
        }

        public override bool CanBeDefaultFolder
        {
            get
            {
                return false;
            }
        }

        public override bool CanBeFavorites
        {
            get
            {
                return false;
            }
        }

        public override bool CanBeRecent
        {
            get
            {
                return false;
            }
        }

        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool CanBeSetByUser()
        {
            return false;
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool CanChangeNameAndDescription()
        {

             return false;
        }

        public override bool CanRemoveEntity(AbstractFolderEntity folderEntity)
        {

            return false;
        }

        public override bool CanUserChangeDefaultPage()
        {
            return false;
        }

        public override string FolderBehaviorName
        {
            get { return "Welcome Page CMS Content Behavior"; }
        }

        /// <summary>
        /// Returns the name it receives, so entity names in this folder are shown unchanged.
        /// </summary>
        public override string GetFolderEntityName(Folder f, string currentName)
        {
            return currentName; 
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Welcome CMS"; 
        }

        public override string OverrideCreateActionName
        {
            get { return "Create"; }
        }

        public FolderPermissionBehavior PermissionBehavior
        {
            get
            {
                return FolderPermissionBehavior.ExplicitOnly;
            }
        }

        public override bool? ShowBrowseView()
        {
            return true;
        }

        public override bool? ShowInTreeView()
        {
            return true;
        }

        public override string SubMenuGroupName
        {
            get { return "Welcome Content"; }
        }
    }
}

namespace Decisions.Welcome
{
    /// <summary>
    /// Runs at initialization and is idempotent for the folder: it creates the folder once and only
    /// re-parents it when needed. The portal settings are rewritten on every run.
    /// </summary>
    public class WelcomeInitializer : TorveNor.ServiceLayer.IInitializable
    {
        public void Initialize()
        {
            

            ORM<Folder> ORM = new ORM<Folder>();

            // Fetches by the folder's fixed id. A null result means the folder has not been
            // created yet.
            Folder folder = ORM.Fetch("WELCOMEPAGECONTENTFOLDER");
            if (folder == null)
            {
                // The behavior is passed by its type's full name, which links the new folder to
                // WelcomeCMSContentFolderBehavior.
                FolderService.Instance.CreateSubFolder(
                        UserContextHolder.GetCurrent(),
                        "WELCOMEPAGECONTENTFOLDER",
                        "Welcome Page CMS Content",
                        typeof(Welcome.Services.WelcomeCMSContentFolderBehavior).FullName,
                        "APPLICATIONS FOLDER");

            }
            else
            {
                // Avoid doing not needed saves
                if (folder.EntityFolderID != "APPLICATIONS FOLDER")
                {
                    // An existing folder whose parent has changed is moved back under
                    // "APPLICATIONS FOLDER" and stored.
                    folder.EntityFolderID = "APPLICATIONS FOLDER";
                    ORM.Store(folder);
                }
            }

            // Each run fetches the settings, sets these three values and saves them, so any other
            // value for them is replaced at startup. The literal folder id repeats
            // InitialLandingBehaviorService.INITIALLANDING_FOLDER.
            PortalSettings settings = TorveNor.ServiceLayer.ModuleSettingsAccessor<PortalSettings>.GetSettings();
            settings.DefaultFolderId = "INITIAL_LANDING_FOLDER";
            settings.ShowDefaultPage = true;
            settings.ShowDefaultPageIfUserPageSpecified = true;
            TorveNor.ServiceLayer.ModuleSettingsAccessor<PortalSettings>.SaveSettings();

        }
    }
}

namespace Decisions.Samples.Services
{
    [ServiceContract]
    public interface IInitialLandingBehaviorService : TorveNor.ServiceLayer.IAuthenticatedService
    {
        [OperationContract]
        CMSSiteData GetCMSSite(AbstractUserContext userContext, string CMSFolderId);

    }
    [AutoRegisterService("Initial Landing", typeof(IInitialLandingBehaviorService))]
    [RegisterUser]
    public class InitialLandingBehaviorService : TorveNor.ServiceLayer.AuthenticatedService, IInitialLandingBehaviorService, TorveNor.ServiceLayer.IInitializable
    {
        public const string INITIALLANDING_FOLDER = "INITIAL_LANDING_FOLDER";
        /// <summary>
        /// The first read registers a new instance if none is registered. The getter then returns
        /// whatever ServicesHolder holds for the interface, which may be an instance registered
        /// elsewhere.
        /// </summary>
        public static IInitialLandingBehaviorService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(IInitialLandingBehaviorService))) 
                    ServicesHolder.RegisterService(typeof(IInitialLandingBehaviorService), new InitialLandingBehaviorService());
                return ServicesHolder.GetService<
                    IInitialLandingBehaviorService>();
            }
        }
        /// <summary>
        /// Creates the landing root folder only when it is absent, so repeated initialization
        /// changes nothing.
        /// </summary>
        public void Initialize()
        {
            if (!FolderService.Instance.Exists(UserContextHolder.GetCurrent(), INITIALLANDING_FOLDER))
            {
                FolderService.Instance.CreateRootFolder(UserContextHolder.GetCurrent(), INITIALLANDING_FOLDER, "Welcome to Decisions", typeof(InitialLandingBehavior).FullName);
            }
        }

        /// <summary>
        /// For example, with id "S" it returns the ContentData whose entity_id is "S" as the site,
        /// plus the content of every folder whose parent is "S", as pages.
        /// </summary>
        public CMSSiteData GetCMSSite(AbstractUserContext userContext, string CMSFolderId)
        {
            // A null or empty id is rejected before any query runs. The text is passed as
            // ArgumentNullException's parameter-name argument.
            if (String.IsNullOrEmpty(CMSFolderId))
                throw new ArgumentNullException("CMSFolderId cannot be null");

            DynamicORM orm = new DynamicORM();
            // Child folders are matched exactly on their parent id and sorted oldest first. Pages
            // created as A and then B come back as [A, B].
            Folder[] folders = orm.Fetch(typeof(Folder), new FieldWhereCondition("entity_folder_id", QueryMatchType.Exactly, CMSFolderId))
                                  .Cast<Folder>()
                                  .OrderBy(p => p.CreatedOnDate)
                                  .ToArray();
            // If several content records share the id, only the first one returned is used.
            ContentData cmsSite = (ContentData)orm.Fetch(typeof(ContentData), new FieldWhereCondition("entity_id", QueryMatchType.Exactly, CMSFolderId))
                                          .Cast<IORMEntity>()
                                          .FirstOrDefault();
            // A missing site throws. A missing page record does not, as the loop below shows.
            if (cmsSite == null)
                throw new Exception("CMS site doesnot exist for id" + CMSFolderId);

            List<ContentData> pages = new List<ContentData>();
            foreach (Folder folder in folders)
            {
                // FirstOrDefault yields null when a folder has no content record, and that null is
                // still added. cmsPages therefore has one entry per child folder, in creation
                // order, and any entry may be null.
                ContentData page = (ContentData)orm.Fetch(typeof(ContentData), new FieldWhereCondition("entity_id", QueryMatchType.Exactly, folder.FolderID))
                                          .Cast<IORMEntity>()
                                          .FirstOrDefault();
                pages.Add(page);
            }

            return new CMSSiteData { cmsSite = cmsSite, cmsPages = pages.ToArray() };
        }
    }
}

namespace Decisions.Samples
{
    /// <summary>
    /// Marked as a data contract so it can be returned through the WCF operation GetCMSSite.
    /// </summary>
    [DataContract]
    public class CMSSiteData
    {
        [DataMember]
        public ContentData cmsSite { get; set; }
        [DataMember]
        public ContentData[] cmsPages { get; set; }
    }
}

namespace Decisions.Samples
{
    /// <summary>
    /// Landing folder behavior: a designer project folder that adds quick-create actions and
    /// replaces the designer view with a stored landing page.
    /// </summary>
    public class InitialLandingBehavior : DesignerProjectFolder
    {
        /// <summary>
        /// Configuration storage id of the landing page, looked up in GetDefaultPageName and
        /// GetViewPages. The flow id below is run by the "Integrate with Database" action.
        /// </summary>
        public const string INITIAL_LANDING_PAGE_ID = "89964ee2-6bee-4fcd-bb23-e2fc789c6f76";
        private const string CREATE_DATABASE_WIZARD_FLOW_ID = "c8ba3ecf-f1ed-4bee-9135-9a50cd8e88d6";
        /// <summary>
        /// The proposed actions stay first. Primary create actions follow with Order 0 to 5, then
        /// secondary web service and database actions without an Order, then a primary Get Help
        /// action.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            actions.AddRange(proposedActions);
            actions.Add(new CreateFlowAction { Order = 0, DisplayType = ActionDisplayType.Primary });
            actions.Add(new CreateRuleAction { Order = 1, DisplayType = ActionDisplayType.Primary });
            actions.Add(new CreateFormAction { Order = 2, DisplayType = ActionDisplayType.Primary });
            actions.Add(new CreateReportAction { Order = 3, DisplayType = ActionDisplayType.Primary });
            actions.Add(new CreatePageAction { Order = 4, DisplayType = ActionDisplayType.Primary });
            // Edits a new AddAccount seeded with "ACCOUNTS FOLDER". On submit, AddAccountCallback
            // receives the edited object. Group actions are disabled, so it applies to a single
            // target.
            actions.Add(new EditObjectAction(typeof(AddAccount), "Add User", "Adds a new user account", null, "Add Account", new AddAccount("ACCOUNTS FOLDER"), AddAccountCallback)
                      {
                          AllowGroupActions = false,
                          Order = 5,
                          DisplayType = ActionDisplayType.Primary
                      });
            
            // The reference is created against the current folder's id, so the generated client
            // belongs to this folder.
            actions.Add(new CreateExternalWebServiceReferenceAction("Integrate with Web Service", "Generates service client against an external webservice", null, "Add ExternalWebServiceReference", folder.FolderID)
            {
                AllowGroupActions = false,
                DisplayType = ActionDisplayType.Secondary
            });

            actions.Add(new RunFlowAction(CREATE_DATABASE_WIZARD_FLOW_ID)
            {
                Name = "Integrate with Database",
                DisplayType = ActionDisplayType.Secondary,
                Category = null
            });

            // Collects a title and description from the user and hands them to GetHelp.
            actions.Add(new GetTitleAndDescriptionAction("Get Help", "Get Help", GetHelp, "Get Help")
                        { DisplayType = ActionDisplayType.Primary });

            return actions.ToArray();
        }

        /// <summary>
        /// Does nothing when no answer is given. Otherwise it passes the fixed helpdesk address for
        /// both address arguments, with the title and description as the other two.
        /// </summary>
        private void GetHelp(AbstractUserContext usercontext, String entityid, TitleAndDescription answer)
        {
            if (answer != null)
            {
                MailHelper.SendMail("support@helpdesk.example", "support@helpdesk.example", answer.Title, answer.Description);
            }
        }

        private void AddAccountCallback(AbstractUserContext userContext, object addAccountData)
        {
            // The cast holds because this callback is only wired to the action that edits an
            // AddAccount instance.
            AccountService.AddAccountData(userContext, (AddAccount)addAccountData);
        }

        public override string GetDefaultPageName(Folder folder)
        {
            // Looks the page up under a new SystemUserContext rather than the caller's context.
            // When the registration is missing, the base default page name is used.
            ElementRegistration landingPage = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), INITIAL_LANDING_PAGE_ID);
            return landingPage == null ? base.GetDefaultPageName(folder) : landingPage.EntityName;
        }

        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> viewPages = new List<ViewPageData>();
            List<ViewPageData> basePortalPageViews = base.GetViewPages(folder).ToList();
            
            if(basePortalPageViews != null && basePortalPageViews.Count > 0)
            {
                // Only the first page named exactly "Designer View" is removed. Other base pages
                // keep their order.
                ViewPageData designerViewToRemove  = basePortalPageViews.Where(p => p.ViewPageName == "Designer View").FirstOrDefault();
                if(designerViewToRemove != null)
                {
                    basePortalPageViews.Remove(designerViewToRemove);
                }
                
                viewPages.AddRange(basePortalPageViews);
            }

            ElementRegistration landingPage = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), INITIAL_LANDING_PAGE_ID);
            if (landingPage != null)
            {
                // Appended last, and only when the registration exists. It takes the folder's name
                // and points at the page's component registration id.
                viewPages.Add(new SilverlightPortalPage
                {
                    ConfigurationStorageID = landingPage.ComponentRegistrationId,
                    ViewPageName = folder.EntityName
                });
            }
            return viewPages.ToArray();
        }

        /// <summary>
        /// The user cannot choose this behavior for a folder. It is attached only by Initialize
        /// above.
        /// </summary>
        public override bool CanBeSetByUser()
        {
            return false;
        }
    }
}
