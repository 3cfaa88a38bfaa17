/*
 * Finds web addresses in a task folder's name and description and shows each one as a hyperlink
 * that opens in a new window. When the part starts in Runtime or DebugRuntime it sets the label,
 * loads links for the page's folder and listens for folder changes. GetTaskLinks reads the
 * TaskName and TaskDescription data elements, matches both against one URL pattern, removes
 * duplicates and passes the list to CreateLinksForTask, which appends one button per address to
 * taskLinkContainer. A folder-change message for the same folder clears the container and runs the
 * load again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;
using TorveNor.Utilities.Messaging;
using Decisions.Silverlight.UI.Controls;
using TorveNor.ServiceLayer;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Forms;
using TorveNor;
using System.Text.RegularExpressions;
using TorveNor.ServiceLayer.Services.Folder;
using System.ComponentModel;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.Silverlight.UI.Core.FormDesignerModel;


namespace Decisions.Tasks.UI.Component
{
    public partial class TaskLinkPart : SilverPart
    {
        /// <summary>
        /// Matches http or https, then "://", then a host of letters, digits, dots and hyphens,
        /// then any number of "/" segments built from a fixed character set. Commas, spaces and
        /// angle brackets are not in that set, so an address followed by a comma in running text
        /// ends before the comma.
        /// </summary>
        private const string regexURLPattern = @"(https?)\://[A-Za-z0-9\.\-]+(/[A-Za-z0-9\?\&\=;\+!'\(\)\*\-\._~%]*)*";
        private string taskLinkPart;
        [TorveNor.Design.Properties.PropertyClassificationAttribute(0, "Name To Display", new string[]
        {
            "Label"
        }), TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        public string TaskLinkPartLabel
        {
            get
            {
                return this.taskLinkPart;
            }
            set
            {
                this.taskLinkPart = value;
                // The notification carries the name "TaskLinkPartLabel", which is the name the
                // OnPropertyChanged override below checks before copying the value into Label.
                base.OnPropertyChanged("TaskLinkPartLabel");
            }
        }
        public TaskLinkPart()
        {
            this.InitializeComponent();
        }
        public override void InitializePart(Decisions.Silverlight.UI.Forms.PageContext context)
        {
            base.InitializePart(context);
            // Links load and the bus listener is added only in Runtime and DebugRuntime. In any other state
            // hit testing is off, so designer clicks never reach a link.
            switch (base.EnvironmentState)
            {
                case SilverEnvironmentState.Runtime:
                case SilverEnvironmentState.DebugRuntime:
                    this.InitializeTaskLinkPart();
                    this.SubscribeToNotificationBusEvents();
                    break;
                default:
                    this.LayoutRoot.IsHitTestVisible = false;
                    break;
            }
        }
        /// <summary>
        /// Reads the PageContext provided to this control, not the one passed to InitializePart;
        /// with no context or an empty FolderId it returns before setting the label or loading any
        /// links.
        /// </summary>
        private void InitializeTaskLinkPart()
        {
            Decisions.Silverlight.UI.Forms.PageContext pageContext = Extenders.GetProvidedStuff<Decisions.Silverlight.UI.Forms.PageContext>(this);
            if (pageContext == null || string.IsNullOrEmpty(pageContext.FolderId))
            {
                return;
            }
            this.Label.Text = this.TaskLinkPartLabel;
            this.GetTaskLinks(pageContext.FolderId);
        }
        protected override void SubscribeToNotificationBusEvents()
        {
            // Callbacks arrive on the UI thread, which OnFolderChanged relies on because it edits
            // taskLinkContainer directly.
            NotificationBusUtils.AddListener<FolderChangedMessage>(this, KnownNotificationBuses.FolderNotificationBus, new Action<FolderChangedMessage>(this.OnFolderChanged), MessageThreadOption.UIThread);
        }
        private void OnFolderChanged(FolderChangedMessage message)
        {
            // Only a message for this part's own folder reloads the links, and only when that
            // folder id is not empty.
            if (message.FolderId == base.Context.FolderId && !string.IsNullOrEmpty(base.Context.FolderId))
            {
                // Clearing first keeps a reload from adding a second copy of every button, since
                // CreateLinksForTask only appends.
                this.taskLinkContainer.Children.Clear();
                this.GetTaskLinks(message.FolderId);
            }
        }
        private void GetTaskLinks(string folderId)
        {
            if (string.IsNullOrEmpty(folderId))
            {
                return;
            }
            List<string> foundLinks = new List<string>();
            // Links found in the name are added to foundLinks before those found in the
            // description.
            DataPair taskNamePair = FolderDataHelper.GetDataElement(folderId, "TaskName");
            if (taskNamePair != null && taskNamePair.OutputValue != null)
            {
                string taskName = taskNamePair.OutputValue as string;
                MatchCollection nameMatches = Regex.Matches(taskName, regexURLPattern);
                if (nameMatches.Count > 0)
                {
                    foundLinks.AddRange((from m in nameMatches.Cast<Match>()
                                   select m.Value).Distinct<string>());
                }
            }
            DataPair taskDescriptionPair = FolderDataHelper.GetDataElement(folderId, "TaskDescription");
            if (taskDescriptionPair != null && taskDescriptionPair.OutputValue != null)
            {
                // The description is turned from HTML into plain text before matching, and an
                // empty or all-whitespace result skips the search.
                string taskDescription = StringUtils.HtmlToAscii(taskDescriptionPair.OutputValue as string).Trim();
                if (!string.IsNullOrWhiteSpace(taskDescription))
                {
                    MatchCollection descriptionMatches = Regex.Matches(taskDescription, regexURLPattern);
                    if (descriptionMatches.Count > 0)
                    {
                        foundLinks.AddRange((from m in descriptionMatches.Cast<Match>()
                                       select m.Value).Distinct<string>());
                    }
                }
            }
            // This Distinct removes addresses found in both the name and the description; the
            // earlier Distinct calls only remove repeats within one field.
            List<string> taskLinks = new List<string>(foundLinks.Distinct<string>());
            this.CreateLinksForTask(taskLinks);
        }
        private void CreateLinksForTask(List<string> taskLinks)
        {
            if (taskLinks != null)
            {
                foreach (string link in taskLinks)
                {
                    HyperlinkButton hyperlinkButton = new HyperlinkButton();
                    // Every match starts with a scheme and "://", so each string is passed to Uri
                    // as an absolute address.
                    hyperlinkButton.NavigateUri = new Uri(link);
                    hyperlinkButton.Content = link;
                    // "_blank" opens the address in a new browser window instead of replacing the
                    // application page.
                    hyperlinkButton.TargetName = "_blank";
                    Decisions.Silverlight.UI.Themes.ThemeManager.SetStyleKey(hyperlinkButton, "Link");
                    this.taskLinkContainer.Children.Add(hyperlinkButton);
                }
            }
        }
        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);
            // Only the label property is handled here; every other notification just goes to the
            // base handler.
            if (e.PropertyName == "TaskLinkPartLabel")
            {
                this.Label.Text = this.TaskLinkPartLabel;
            }
        }
    }
}
