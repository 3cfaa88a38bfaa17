// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.SilverServices.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Chat;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Silverlight.UI
{
    /// <summary>
    /// The signed-in user's context and the clients of the platform's services that the screens
    /// call (each at ServiceClientFactory.BaseUrl + the service's name).
    /// </summary>
    public static class SilverServices
    {
        private static AbstractUserContext context;

        /// <summary>The user context the screens send with every call: the one the portal signed in with, else the current one.</summary>
        public static AbstractUserContext Context
        {
            get { return context ?? UserContextHolder.GetCurrent(); }
            set { context = value; }
        }

        public static FolderServiceClient FolderService
        {
            get { return new FolderServiceClient(); }
        }

        public static ImportExportServiceClient ImportExportService
        {
            get { return new ImportExportServiceClient(); }
        }

        public static ConfigurationStorageServiceClient ConfigSerivce
        {
            get { return new ConfigurationStorageServiceClient(); }
        }

        public static AssignmentServiceClient AssignmentService
        {
            get { return new AssignmentServiceClient(); }
        }

        public static CommentServiceClient CommentService
        {
            get { return new CommentServiceClient(); }
        }

        public static CommonActionServiceClient CommonActionService
        {
            get { return new CommonActionServiceClient(); }
        }

        public static ChatServiceClient ChatService
        {
            get { return new ChatServiceClient(); }
        }
    }
}
