/*
 * Shows a forum topic's name, description and posts for the folder named in the page context, and
 * lets the user add a post or mark a post as favorite. At runtime, initialization reads the folder
 * id, wires the editor's focus handlers, loads the folder and its posts, and subscribes to
 * folder-change notifications. Each server call re-launches itself on a worker thread through
 * SilverDispatcher.StartSafeThread when called on the UI thread, and hands control updates back
 * through SilverDispatcher.Send. Adding a post or marking a favorite reloads the posts list for
 * that folder afterwards.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Controls.RichText;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.Dialogs;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.LocalServices;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.Messaging;
using System.Windows.Markup;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Providers;
using TorveNor.SL;
using System.Windows.Media.Effects;
using System.Windows.Media;
using TorveNor.Design.Properties;
using TorveNor.Design;

namespace Decisions.ServiceManagement.UI.ForumParts
{
    [AutoRegisterSilverPart("Forum Topic Part", "Integration")]
    public partial class ForumTopicPart : SilverPart
    {
        private bool focusOnToolbar;

        public ForumTopicPart() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Data is loaded only in the Runtime and DebugRuntime states; in any other state the part
        /// is left as base initialization set it up.
        /// </summary>
        public override void InitializePart(PageContext context) 
        {
            base.InitializePart(context);

            switch(EnvironmentState)
            {
                case SilverEnvironmentState.Runtime:
                case SilverEnvironmentState.DebugRuntime:
                    InitializeForumPart();
                    break;
            }
        }

        private void InitializeForumPart()
        {
            //Get the folderId value and make any necessary callbacks to the server

            PageContext pageContext =  ((DependencyObject) this.forumTopicPart).GetProvidedStuff<PageContext>();

            // Without a page context or folder id, no focus handlers are attached and nothing is
            // loaded or subscribed.
            if (pageContext == null || string.IsNullOrEmpty(pageContext.FolderId)) return;
            addPostEditor.GotFocus += OnAddPostEditorGotFocus;
            addPostEditor.LostFocus += OnAddPostEditorLostFocus;
            GetFolderData(pageContext.FolderId);

            //Subscribe to folder changed notification
            SubscribeToNotificationBus();

        }

        private void OnAddPostEditorGotFocus(object sender, RoutedEventArgs e)
        {
            // Expands the editor to a 150-high box anchored at the bottom, spanning rows 2 and 3,
            // with formatting enabled and a shadow; the lost-focus handler undoes each of these
            // settings.
            addPostEditor.Height = 150;
            addPostEditor.VerticalAlignment = VerticalAlignment.Bottom;
            addPostEditor.AllowFormatting = true;
            addPostEditor.Effect = new DropShadowEffect
              {
                  Color = Colors.Black,
                  BlurRadius = 8,
                  Opacity = 0.75,
                  ShadowDepth = 0
              };
            Grid.SetRow(addPostEditor, 2);
            Grid.SetRowSpan(addPostEditor, 2);
        }
        private void  OnAddPostEditorLostFocus(object sender, RoutedEventArgs e)
        {
            // While the editor reports IgnoreLostFocus, it stays expanded.
            focusOnToolbar = addPostEditor.IgnoreLostFocus;
            if (focusOnToolbar) return;

            // If the newly focused element lies inside the editor, focus has only moved within it,
            // so it stays expanded.
            var focus = Keyboard.FocusedElement as FrameworkElement;
            if (focus.IsChildOf(addPostEditor)) return;

            if (!focusOnToolbar)
            {
                // A NaN height hands sizing back to layout, and the editor returns to row 3 with a
                // single-row span.
                addPostEditor.Height = double.NaN;
                addPostEditor.VerticalAlignment = VerticalAlignment.Stretch;
                addPostEditor.AllowFormatting = false;
                addPostEditor.Effect = null;
                Grid.SetRow(addPostEditor, 3);
                Grid.SetRowSpan(addPostEditor, 1);
            }
        }

        private void GetFolderData(string folderId)
        {
            // On the UI thread the method restarts itself on a worker thread with the same id and
            // returns, so the synchronous service calls below never run on the UI thread.
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartSafeThread<string>(this.GetFolderData, folderId);
                return;
            }

            Folder folder = SilverServices.FolderService.GetByID(SilverServices.Context, folderId);
            // For a missing folder, neither the posts nor the title and description are updated.
            if (folder == null)
                return;

            // Because this already runs on a worker thread, the posts load completes here before
            // the name and description are set.
            UpdatePostsForTopic(folderId);

            SilverDispatcher.Send(() =>
            {
                this.topicName.Text = folder.EntityName;
                this.topicDescription.Text = folder.EntityDescription.HtmlToAscii(false, true);
            });

        }

        private void UpdatePostsForTopic(string folderId)
        {
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartSafeThread<string>(this.UpdatePostsForTopic, folderId);
                return;
            }

            Decisions.ServiceManagement.Forum.ForumServiceClient serviceClient = new Decisions.ServiceManagement.Forum.ForumServiceClient();
            var topicPosts = serviceClient.FetchTopicPosts(SilverServices.Context, folderId);
            SilverDispatcher.Send(() =>
            {
                // A null or empty result leaves the previous ItemsSource in place, so the list is
                // not cleared when a topic has no posts.
                if (topicPosts != null && topicPosts.Any())
                {
                    posts.ItemsSource = topicPosts;
                }
            });
        }

        private void SubscribeToNotificationBus()
        {
            // Handlers run on the UI thread, so the reload started from OnFolderChanged takes the
            // worker-thread restart branch.
            this.AddListener<FolderChangedMessage>(KnownNotificationBuses.FolderNotificationBus, OnFolderChanged, MessageThreadOption.UIThread);
        }

        private void OnFolderChanged(FolderChangedMessage folderChangedMessage)
        {
            PageContext pageContext = ((DependencyObject)this.forumTopicPart).GetProvidedStuff<PageContext>();
            string selectedFolderId = pageContext != null ? pageContext.FolderId : string.Empty;

            // Messages for other folders are ignored. Without a page context the id is empty, so
            // only a message carrying an empty id would match.
            if (folderChangedMessage.FolderId == selectedFolderId)
            {
                UpdatePostsForTopic(selectedFolderId);
            }
        }

        private void OnPostCommentButtonClick(object sender, RoutedEventArgs e)
        {
            PageContext pageContext = ((DependencyObject)this.forumTopicPart).GetProvidedStuff<PageContext>();
            var folderId = pageContext != null ? pageContext.FolderId : string.Empty;
            // A whitespace-only id is rejected the same way as a missing one.
            if (string.IsNullOrWhiteSpace(folderId))
            {
                MessageDialog.Show("FolderId could not be found.",MessageDialogIcon.Alert);
                return;
            }

            if (string.IsNullOrWhiteSpace(addPostEditor.PlainText))
            {
                MessageDialog.Show("Cannot add empty comment", MessageDialogIcon.Alert);
                return;
            }

            string sanitizedText;
            var text = addPostEditor.PlainText;
            // Text holding both "<" and ">", or any "&", is passed through CleanupHtml as plain
            // text; otherwise the editor's portable text, with its formatting, is posted. For
            // example, "a < b" has no ">" and is posted as portable text, while "x & y" is
            // cleaned.
            if ((text.Contains("<") && text.Contains(">")) || text.Contains("&"))
            {
                sanitizedText =  text.CleanupHtml();
            }
            else
            {
                sanitizedText = addPostEditor.GetPortableText();
            }
            AddPostForTopic(folderId, sanitizedText);

        }

        private void AddPostForTopic(string folderId, string postDescription)
        {
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartSafeThread<string, string>(this.AddPostForTopic, folderId, postDescription);
                return;
            }

            // The comment is added, the editor is cleared on the UI thread, and then the posts are
            // reloaded, in that order on the worker thread.
            SilverServices.CommentService.AddQuickComment(SilverServices.Context, folderId, postDescription);
            SilverDispatcher.Send(() =>
                {
                    addPostEditor.XmlText = string.Empty;
                });
            UpdatePostsForTopic(folderId);

        }

        private void OnMarkAsFavoriteClick(object sender, RoutedEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element != null)
            {
                // The clicked element's DataContext is the bound post item; an element without one
                // does nothing.
                var post = element.DataContext as Decisions.ServiceManagement.Forum.TopicPosts;
                if (post != null)
                {
                    // The post's own folder id drives the later reload, not the page context.
                    MarkPostAsFavorite(post.PostId, post.PostEntityFolderID);
                }
            }
            
        }

        private void MarkPostAsFavorite(string postId, string folderId)
        {
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartSafeThread<string, string>(this.MarkPostAsFavorite, postId, folderId);
                return;
            }

            // The mark and the reload run in order on the same worker thread, so the reload runs
            // after the mark.
            Decisions.ServiceManagement.Forum.ForumServiceClient serviceClient = new Decisions.ServiceManagement.Forum.ForumServiceClient();
            serviceClient.MarkPostAsFavorite(SilverServices.Context, postId);
            UpdatePostsForTopic(folderId);
        }

    }
}
