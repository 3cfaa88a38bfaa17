/*
 * Opens the chat belonging to a folder in a window. On a separate thread, Execute asks the folder
 * service for chat-carrying entities under the given folder and reuses the first one's id. If
 * there is none, it creates a folder chat and uses the new id. Either way, the id is handed to the
 * navigation service to open in a window. Only userContext and folderID are used from the
 * arguments. ExecutionCompleted keeps its subscribers through lock-free add and remove accessors.
 */
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Actions.Interfaces;
using Decisions.Silverlight.UI.LocalServices;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Chat;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Messaging;
using TorveNor.SL;
using System;

namespace Decisions.Tasks.UI.Action.Handler
{
    public class OpenChatWindowHandler :  IActionHandler
    {
        public void Execute(AbstractUserContext userContext, BaseActionType action, string entityID, string entityTypeName,
            string folderID)
        
        {
            // The filter pairs the Folder entity type with the ChatData extension, so only folders
            // carrying chat data match.
            var typeInfo = new EntityTypeInfo()
            {
                EntityTypeName = typeof (Folder).FullName,
                ExtensionTypeName = typeof (ChatData).FullName,
            };

            // The lookup, the creation and the navigation all run off the calling thread, so
            // Execute returns before any of them finishes.
            SilverDispatcher.StartThread(() =>
            {
                var folders = SilverServices.FolderService.GetEntitiesForFolder(userContext, folderID, new[] { typeInfo }, 1);

                string entityId = string.Empty;

                // A null result, null identifiers or an empty array all lead to creating a new
                // chat; when several exist, the first is taken.
                if (folders != null && folders.EntityIdentifiers != null && folders.EntityIdentifiers.Length > 0)
                {
                    entityId = folders.EntityIdentifiers[0].Id;
                }
                else
                {
                    // The returned id of the new chat takes the place of a found one, so both
                    // branches reach navigation with an id unless a service call throws.
                    entityId = SilverServices.ChatService.CreateChat(userContext, "Chat", ChatType.Folder, ChatClosingOptions.NoClosing, folderID, "30");
                }

                LocalServicesHelper.NavigationService.OpenFolderInWindow(entityId, false, new DataPair[] { });
            });
        }

        private Action<IActionHandler> _onExecutionCompleted;
        public event Action<IActionHandler> ExecutionCompleted
        {
            add {
                Action<IActionHandler> original;
                Action<IActionHandler> changed;
                // Reads the current delegate, builds the combined one, and retries if another
                // thread swapped the field between the read and CompareExchange, so concurrent
                // subscriptions are not lost.
                do
                {
                    original = _onExecutionCompleted;
                    changed = (Action<IActionHandler>)Delegate.Combine(original, value);
                } while (!Object.ReferenceEquals(System.Threading.Interlocked.CompareExchange<Action<IActionHandler>>(ref _onExecutionCompleted, changed, original), original));
            }
            remove {
                Action<IActionHandler> original;
                Action<IActionHandler> changed;
                // Same retry loop for removal; Delegate.Remove yields null once the last handler
                // is gone.
                do
                {
                    original = _onExecutionCompleted;
                    changed = (Action<IActionHandler>)Delegate.Remove(original, value);
                } while (!Object.ReferenceEquals(System.Threading.Interlocked.CompareExchange<Action<IActionHandler>>(ref _onExecutionCompleted, changed, original), original));
            }
        }

        /// <inheritdoc />
        public event ActionLayoutResizeEvent LayoutResized;

        private ActionMessage _notificationMessage;

        /// <inheritdoc />
        public ActionMessage NotificationMessage { get { return _notificationMessage; } set { _notificationMessage = value; } }
    }
}
