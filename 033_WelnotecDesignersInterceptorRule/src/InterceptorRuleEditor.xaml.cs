/*
 * Hosts an interceptor rule editor form that loads an interceptor context from a service and fills
 * a tree of rule nodes from it. The context comes either from a running flow step (Initialize) or
 * from a data id (StartInAutomateMode). Service calls run on a background thread, and the results
 * are sent back to the UI thread. A remote mapping context and a notification bus then push
 * mapping changes and rule step progress into the matching leaf models. Exit buttons submit
 * pending mappings, then select an outcome path by the button's label.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Decisions.Silverlight.UI;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;
using TorveNor.SL;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.Messaging;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Forms;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.Design.Flow.Service;
using Decisions.Silverlight.UI.Adorners;
using Decisions.Silverlight.UI.Contexts;
using Decisions.Silverlight.UI.Controls.PropertyGrid;
using Decisions.Silverlight.UI.Controls.Timber;
using Decisions.Silverlight.UI.Core;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.Silverlight.UI.Themes;
using Decisions.Silverlight.UI.Tree;
using Decisions.Silverlight.UI.Workers;
using Welnotec.Components.Page;
using Welnotec.Designers.Common;
using Welnotec.Designers.Common.Mapping;
using Welnotec.Designers.InterceptorRules.Models;
using Decisions.Silverlight.UI.Providers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Welnotec.Designers.InterceptorRules
{
    public partial class InterceptorRuleEditor : SilverFormComponentBase, ISilverFormDataConsumer, IDataConsumer, IMappingContext, ISilverContext, IAdornerLayerProvider, IProvider<IMappingContext>, ISilverFormDataProducer, IDataProducer
    {
		#region Instance Variables

		/// <summary>
		/// Remote mapping context, assigned only when the builder raises ContextCreated, so it
		/// stays null until then; OnExitButtonClick checks for that before submitting.
		/// </summary>
		private TorveNor.Design.Properties.IContextProvider mappingContextProvider = null;
		/// <summary>
		/// Interceptor context id from the service, set by either Initialize path; the later
		/// service calls and ProduceData rely on it.
		/// </summary>
		private string interceptorContextId = null;
		/// <summary>
		/// Rule session id returned by CreateInterceptorRule; it names the notification bus and is
		/// exposed as IMappingContext.SessionId.
		/// </summary>
		private string ruleSessionId = null;
        /// <summary>
        /// Lower bound for FirstColumnWidth; the setter never lets it shrink below this running
        /// maximum.
        /// </summary>
        private double firstColumnWidth = 100;
        /// <summary>
        /// Flow and step tracking ids, filled from the runtime surface in Initialize(root, ...);
        /// GetDataDescriptions returns nothing while either is empty.
        /// </summary>
        private string flowTrackingId = null;
        private string stepTrackingId = null;

		#endregion

		public InterceptorRuleEditor()
        {
			this.InitializeComponent();

            // The advanced button starts labelled AUTOMATE; InitializeAdvancedMode collapses it
            // once the right-side grid is shown.
            this.btnAdvanced.Info = new ActionButtonInfo() { Label = "AUTOMATE" };
            this.RequestedWidth = 640;
            this.RequestedHeight = 480;
        }

        #region Methods

        public void ConsumeData(IDictionary<string, object> data)
        {
            // Only acts when "interceptorPaths" is present; any other data dictionary is ignored.
            if (data.ContainsKey("interceptorPaths"))
            {
                //Supply the initial label for the rule
                var interceptorPaths = data["interceptorPaths"] as string[] ?? new string[0];
                // Null or non string[] values become empty arrays, so the button builder and the
                // join below always get an array.
                var interceptorCancelPaths = data["interceptorCancelPaths"] as string[] ?? new string[0];
                SilverDispatcher.Send<string[], string[]>(InitializeButtons, interceptorPaths, interceptorCancelPaths);
                var interceptorRules = data["interceptorRules"] as string[] ?? new string[0];
                // The intercepted rule names are shown comma-separated, e.g. ["A","B"] gives "A,
                // B"; the update is sent to the UI dispatcher.
                SilverDispatcher.Send(r => this.txtInterceptedRules.Text = string.Join(", ", r), interceptorRules);
            }
        }

        private void InitializeButtons(string[] savePaths, string[] cancelPaths)
        {
            // The Button children are copied to an array first so they can be removed from the
            // container while looping; the click handler is detached before each one is dropped.
            Button[] children = this.buttonContainer.Children.OfType<Button>().ToArray();
            for (int i = 0; i < children.Length; ++i)
            {
                var child = children[i];
                child.Click -= this.OnExitButtonClick;
                this.buttonContainer.Children.Remove(child);
            }
            savePaths = savePaths ?? new string[0];
            // Save paths are added before cancel paths and take the primary style, so save buttons
            // always come first in the container.
            for (int i = 0; i < savePaths.Length; ++i)
            {
                var pathName = savePaths[i];
                var button = new ActionButton()
                {
                    IsStandAlone = true,
                    Info = new ActionButtonInfo() { Label = pathName }
                };
                ThemeManager.SetStyleKey(button, "ActionButtonStyle");
                button.Margin = new Thickness(5,0,5,0);
                button.ClickMode = ClickMode.Release;
                button.Click += this.OnExitButtonClick;
                this.buttonContainer.Children.Add(button);
            }
            cancelPaths = cancelPaths ?? new string[0];
            // Cancel paths get the secondary style but share the same click handler; what differs
            // is only the label passed on as the selected path.
            for (int i = 0; i < cancelPaths.Length; ++i)
            {
                var pathName = cancelPaths[i];
                var button = new ActionButton()
                {
                    IsStandAlone = true,
                    Info = new ActionButtonInfo() { Label = pathName }
                };
                ThemeManager.SetStyleKey(button, "ActionButtonSecondaryStyle");
                button.Margin = new Thickness(5, 0, 5, 0);
                button.ClickMode = ClickMode.Release;
                button.Click += this.OnExitButtonClick;
                this.buttonContainer.Children.Add(button);
            }
        }

        public event Action<InterceptorRuleEditor, string> ExitButtonClick;
        private void OnExitButtonClick(object sender, RoutedEventArgs e)
        {
            // Pending mapping edits are submitted before the path is selected, so a chosen outcome
            // does not leave unsent changes behind.
            if (this.mappingContextProvider != null)
                this.mappingContextProvider.Submit();
            // Inside a runtime form surface the button label selects the flow path; otherwise the
            // label is raised through ExitButtonClick to whoever hosts the editor.
            var runtimeSurface = this.GetProvidedStuff<ISilverRuntimeFormSurface>();
            if (runtimeSurface != null)
                runtimeSurface.SelectPath(((ActionButton)sender).Info.Label, true);
            else if (this.ExitButtonClick != null)
                this.ExitButtonClick(this, ((ActionButton)sender).Info.Label);
        }

        #endregion

        #region IFormComponent stuff

        public DataDescription[] InputData
        {
            get
            {
                // Declares no input data for the form.
                return new DataDescription[] { };
            }
        }

        public double FirstColumnWidth
        {
            get
            {
                return this.firstColumnWidth;
            }
            set
            {
                // The width only grows: with 100 stored, setting 80 keeps 100 and raises nothing,
                // while setting 150 stores 150 and raises PropertyChanged.
                var newValue = Math.Max(this.firstColumnWidth, value);
                if (this.firstColumnWidth == newValue)
                    return;
                this.firstColumnWidth = newValue;
                this.OnPropertyChanged("FirstColumnWidth");
            }
        }

        #endregion

        public override void Initialize()
        {
			base.Initialize();
            var runtimeSurface = this.GetProvidedStuff<ISilverRuntimeFormSurface>();
            // Loading starts only when the form runs inside a flow with a current instruction;
            // otherwise the editor waits for StartInAutomateMode.
            if (runtimeSurface != null && runtimeSurface.IsRunningFromFlow && runtimeSurface.CurrentInstruction != null)
                this.Initialize(runtimeSurface.FlowTrackingId, runtimeSurface.CurrentInstruction.StepTrackingId);
        }

        private void Initialize(string flowTrackingId, string stepTrackingId)
        {
            // Called on the UI thread, the method restarts itself on a background thread, so the
            // blocking service call below never runs on the UI thread.
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartSafeThread(() => this.Initialize(flowTrackingId, stepTrackingId));
            } 
            else
            {
                var client = new InterceptorRuleServiceClient();
                // The context id must be stored before InitializeContext, which reads it for every
                // service call.
                this.interceptorContextId = client.GetInterceptorContext(SilverServices.Context, flowTrackingId, stepTrackingId);
                this.InitializeContext();
            }
        }

        private void InitializeContext()
        {
            // Same thread hop as Initialize: the service calls below must run off the UI thread.
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartSafeThread(() => this.InitializeContext());
            } 
            else
            {
                var client = new InterceptorRuleServiceClient();
                // Order matters here: root data, then the mapping context, then the rule session
                // and its bus. The tree is built last, on the UI thread, with the fetched root.
                var rootInfo = client.GetInterceptorRootData(SilverServices.Context, this.interceptorContextId);
                // build mapping context
                var mappingContextId = client.GetInterceptorMappingContextId(SilverServices.Context, this.interceptorContextId);
                // The remote context is built asynchronously; mappingContextProvider is set only
                // when OnMappingContextCreated fires.
                var builder = new RemoteContextBuilder(mappingContextId, false);
                builder.ContextCreated += OnMappingContextCreated;
                builder.CreateContext();
                this.ruleSessionId = client.CreateInterceptorRule(SilverServices.Context, this.interceptorContextId);
                // The bus name is derived from the session, e.g. session "s1" gives
                // "rule.designer.s1"; the listener and the handler registration both use this
                // name.
                this.clientEventsBusName = string.Format("rule.designer.{0}", this.ruleSessionId);
                // Notifications are delivered on the UI thread, so the handler can touch the tree
                // models directly.
                listenerIds = new[] { NotificationBusRepository.GetBus(this.clientEventsBusName).AddListener<RuleServiceStepNotification>(OnRuleServiceNotificationReceived, MessageThreadOption.UIThread) };
                ClientEventsHandler.Register(this.ruleSessionId, this.clientEventsBusName);
                // The tree model is created on the UI thread from the root info fetched above.
                SilverDispatcher.Send(this.Initialize, rootInfo, this.interceptorContextId);
            }
        }

        private string clientEventsBusName;
        private string[] listenerIds;
        private void OnRuleServiceNotificationReceived(RuleServiceStepNotification notification)
        {
            // A notification with anchored display data attaches that data to the leaf whose
            // DataNode.Path equals the anchor info.
            if (notification != null && notification.DisplayData != null && notification.DisplayData.HasAnchor)
            {
                var leafModel = this.tree.RootModelNode.GetDescendantsAndSelf<InterceptorRuleLeafModel>().FirstOrDefault(l => l.DataNode.Path == notification.DisplayData.AnchorInfo);
                if (leafModel != null)
                    leafModel.RuleDisplayData = notification.DisplayData;
            }
            else if (notification != null && notification.NotificationType == RuleServiceNotificationType.StepFinished && !string.IsNullOrWhiteSpace(notification.RuleStepId))
            {
                // When a step finishes, the leaf whose current display data has the finished
                // step's id is cleared; leaves showing other steps keep their data.
                var leafModel = this.tree.RootModelNode.GetDescendantsAndSelf<InterceptorRuleLeafModel>().FirstOrDefault(l => l.RuleDisplayData != null && l.RuleDisplayData.Id == notification.RuleStepId);
                if (leafModel != null)
                    leafModel.RuleDisplayData = null;
            }
        }

        private void OnMappingContextCreated(object sender, EventArgs e)
        {
            var builder = sender as RemoteContextBuilder;
            this.mappingContextProvider = builder.Context;
            if (this.mappingContextProvider != null)
            {
                // The result is discarded; per the existing note the call preloads the root nodes
                // before change events are handled.
                var rootNodes = this.mappingContextProvider.GetRootNodes(); // this will pre-load the data properly
                this.mappingContextProvider.NodeChanged += this.OnMappingContextProviderNodeChanged;
            }
        }

        /// <summary>
        /// Mapping properties are named by leaf path plus a suffix, with "|=|" standing for ".".
        /// For example, "Order|=|Total__mapping" maps to the leaf with path "Order.Total". The
        /// suffix picks the kind of value: mapping, constant, or selected path.
        /// </summary>
        private void OnMappingContextProviderNodeChanged(TorveNor.Design.Properties.IContextProvider sender, TorveNor.Design.Properties.ContextProviderEventArgs args)
        {
            // just find the associate tree node and set its mapping
            if (args.EventType == TorveNor.Design.Properties.ContextProviderEventType.RootNodeSetChanged)
            {
                // "manually" traverse the root nodes
                var queue = new Queue<Tuple<string[], TorveNor.Design.Properties.ContextNode>>();
                // Breadth-first walk from the changed node; each queue entry pairs the node with
                // its full path segments, needed by GetChildrenNodes and the SetMapping calls.
                queue.Enqueue(new Tuple<string[], TorveNor.Design.Properties.ContextNode>(args.Path, args.Node));
                while (queue.Count > 0)
                {
                    var entry = queue.Dequeue();
                    // try to find the corresponding property node
                    if (entry.Item2 is TorveNor.Design.Properties.ContextPropertyNode)
                    {
                        var propertyNode = (TorveNor.Design.Properties.ContextPropertyNode)entry.Item2;
                        // The suffix length is stripped before the separator is replaced, so
                        // "A|=|B__mapping" becomes "A|=|B" and then "A.B".
                        if (propertyNode.Name.EndsWith("__mapping"))
                        {
                            var path = propertyNode.Name.Substring(0, propertyNode.Name.Length - "__mapping".Length).Replace("|=|", ".");
                            // Leaves are matched by exact path; a property with no matching leaf
                            // is silently skipped.
                            var model = this.tree.RootModelNode.GetDescendantsAndSelf<InterceptorRuleLeafModel>().FirstOrDefault(l => l.DataNode.Path == path);
                            if (model != null)
                            {
                                model.SetMappingProperty(sender, entry.Item1, propertyNode);
                            }
                        }
                        else if (propertyNode.Name.EndsWith("__constant"))
                        {
                            var path = propertyNode.Name.Substring(0, propertyNode.Name.Length - "__constant".Length).Replace("|=|", ".");
                            var model = this.tree.RootModelNode.GetDescendantsAndSelf<InterceptorRuleLeafModel>().FirstOrDefault(l => l.DataNode.Path == path);
                            if (model != null)
                            {
                                model.SetMappingConstantProperty(sender, entry.Item1, propertyNode);
                            }
                        }
                        else if (propertyNode.Name.EndsWith("__path"))
                        {
                            var path = propertyNode.Name.Substring(0, propertyNode.Name.Length - "__path".Length).Replace("|=|", ".");
                            var model = this.tree.RootModelNode.GetDescendantsAndSelf<InterceptorRuleLeafModel>().FirstOrDefault(l => l.DataNode.Path == path);
                            if (model != null)
                            {
                                model.SetMappingSelectPathProperty(sender, entry.Item1, propertyNode);
                            }
                        }
                    }
                    else if (entry.Item2 is TorveNor.Design.Properties.ContextCategoryNode)
                    {
                        // Category nodes only contribute children; each child's path is the parent
                        // path plus the child's name, e.g. ["Root"] plus "X" gives ["Root","X"].
                        var children = sender.GetChildrenNodes(entry.Item1);
                        for (int i = 0; i < children.Length; ++i)
                        {
                            var child = children[i];
                            queue.Enqueue(new Tuple<string[], TorveNor.Design.Properties.ContextNode>(entry.Item1.Concat(new[] { child.Name }).ToArray(), child));
                        }
                    }
                }
            } 
            else if (args.EventType == TorveNor.Design.Properties.ContextProviderEventType.NodeRemoved)
            {
                // The removed node's path segments are joined with "." and the separator is
                // replaced, e.g. ["A|=|B"] gives "A.B"; a null path becomes "" and matches only a
                // leaf with an empty path.
                var path = string.Join(".", args.Path ?? new string[0]).Replace("|=|", ".");
                var model = this.tree.RootModelNode.GetDescendantsAndSelf<InterceptorRuleLeafModel>().FirstOrDefault(l => l.DataNode.Path == path);
                if (model != null)
                {
                    model.RemoveMapping();
                }
            }
            else if (args.EventType == TorveNor.Design.Properties.ContextProviderEventType.SubmitCompleted)
            {
                // After a submit completes, only "__mapping" properties refresh their leaf;
                // constant and path properties are not refreshed here.
                if (args.Node is TorveNor.Design.Properties.ContextPropertyNode && ((TorveNor.Design.Properties.ContextPropertyNode)args.Node).Name.EndsWith("__mapping"))
                {
                    var propertyNode = (TorveNor.Design.Properties.ContextPropertyNode)args.Node;
                    var path = propertyNode.Name.Substring(0, propertyNode.Name.Length - "__mapping".Length).Replace("|=|", ".");
                    var model = this.tree.RootModelNode.GetDescendantsAndSelf<InterceptorRuleLeafModel>().FirstOrDefault(l => l.DataNode.Path == path);
                    if (model != null)
                    {
                        model.UpdateMappingProperty();
                    }
                }
            }
        }

        private void Initialize(InterceptorNodeInfo root, string interceptorContextId)
        {
            // Tracking ids are captured here rather than in Initialize(flow, step), so they are
            // also set when loading came from a data id inside a runtime surface.
            var runtimeSurface = this.GetProvidedStuff<ISilverRuntimeFormSurface>();
            if (runtimeSurface != null)
            {
                this.flowTrackingId = runtimeSurface.FlowTrackingId;
                if (runtimeSurface.CurrentInstruction != null)
                    this.stepTrackingId = runtimeSurface.CurrentInstruction.StepTrackingId;
            }
            // Replacing the root model rebuilds the tree; later lookups by path search this root
            // and its descendants.
            this.tree.RootModelNode = new InterceptorRuleNodeModel(root, interceptorContextId);
        }

        #region IMappingContext

        string IMappingContext.SessionId { get { return this.ruleSessionId; } }
        /// <summary>
        /// Only SessionId, InitialStepId and GetDataDescriptions are supported; the other members
        /// throw NotSupportedException.
        /// </summary>
        string IMappingContext.InitialStepId { get { return string.Empty; } }
        string IMappingContext.InitialStepName { get { throw new NotSupportedException(); } }
        string IMappingContext.CurrentStepId { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        string IMappingContext.CurrentStepName { get { throw new NotSupportedException(); } }

        string IMappingContext.GetInputMappingContext(string stepId)
        {
            throw new NotSupportedException();
        }

        bool IMappingContext.HasOutputMappings
        {
            get { throw new NotSupportedException(); }
        }

        string IMappingContext.GetOutputMappingContext(string stepId)
        {
            throw new NotSupportedException();
        }

        DataDescription[] IMappingContext.GetDataDescriptions(string stepId, string path, DataDescriptionType dataType)
        {
            // Supported only for input mappings with no step id; anything else throws.
            if (!string.IsNullOrWhiteSpace(stepId) || dataType != DataDescriptionType.InputMapping)
                throw new NotSupportedException();
            // Until the context and both tracking ids are known, an empty array is returned
            // instead of calling the service.
            if (string.IsNullOrWhiteSpace(this.interceptorContextId) || string.IsNullOrWhiteSpace(this.flowTrackingId) || string.IsNullOrWhiteSpace(this.stepTrackingId))
                return new DataDescription[0];
            else
            {
                var client = new InterceptorRuleServiceClient();
                return client.GetInterceptorMappingData(SilverServices.Context, this.interceptorContextId, path, this.flowTrackingId, this.stepTrackingId);
            }
        }

        #endregion

        #region IProvider<IMappingContext>

        IMappingContext IProvider<IMappingContext>.GetProvidedStuff()
        {
            // The editor itself serves as the mapping context for the controls that ask for one.
            return this;
        }

        #endregion

        #region ISilverContext

        /// <summary>
        /// Background worker initialization is a no-op; the layout root serves as the context's
        /// root panel.
        /// </summary>
        void ISilverContext.Initialize(IBackgroundWorker worker) { }
        System.Windows.Controls.Panel ISilverContext.RootPanel
        {
            get { return this.LayoutRoot; }
        }

        bool ISilverContext.IsDesigner { get { return false; } }
        DesignerInformation ISilverContext.DesignerInformation { get { throw new NotSupportedException(); } }

        #endregion

        #region IAdornerLayerProvider

        /// <summary>
        /// Adorner layers are not supported; both members throw.
        /// </summary>
        T IAdornerLayerProvider.CreateAdornerLayer<T>(string id)
        {
            throw new NotSupportedException();
        }

        Decisions.Silverlight.UI.Adorners.IAdornerLayer IAdornerLayerProvider.GetAdornerLayer(string id)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IFormDataProducer

        [TorveNor.Design.Properties.PropertyHiddenAttribute()]
        public string[] OptionalOnOutputs { get { return new string[0]; } }

        [TorveNor.Design.Properties.PropertyHiddenAttribute()]
        public string[] RequiredOnOutputs { get { return new string[0]; } }

        [TorveNor.Design.Properties.PropertyHiddenAttribute()]
        public OutcomeScenarioData[] OutcomeScenarios { get { return new OutcomeScenarioData[0]; } }

        /// <summary>
        /// The outcome path is ignored; the dictionary holds only "_interceptorContextId", and only
        /// when a context id exists, so it may be empty.
        /// </summary>
        public Dictionary<string, object> ProduceData(string outcomePath)
        {
            var results = new Dictionary<string, object>();
            if (!string.IsNullOrWhiteSpace(this.interceptorContextId))
                results["_interceptorContextId"] = this.interceptorContextId;
            return results;
        }

        #endregion

        private void OnAdvancedModeButtonClick(object sender, RoutedEventArgs e)
        {
            // The right-side context id is fetched off the UI thread, and the result is sent back
            // so the UI work in InitializeAdvancedMode runs on the dispatcher.
            SilverDispatcher.StartSafeThread(() => {
                var client = new InterceptorRuleServiceClient();
                var rightContextId = client.GetRightSideInterceptorContextId(SilverServices.Context, this.interceptorContextId);
                SilverDispatcher.Send(this.InitializeAdvancedMode, rightContextId);
            });
        }

        private void InitializeAdvancedMode(string rightContextId)
        {
            var builder = new Decisions.Silverlight.UI.Core.RemoteContextBuilder(rightContextId, false);
            this.rightGrid.SetContextBuilder(builder);
            this.btnAdvanced.Visibility = System.Windows.Visibility.Collapsed;
            this.rightGrid.Visibility = Visibility.Visible;
            // Opens the second layout column to 300 pixels for the right grid, and swaps whatever
            // exit buttons were there for a single Save and a single Cancel.
            this.LayoutRoot.ColumnDefinitions[1].Width = new GridLength(300, GridUnitType.Pixel);
            this.InitializeButtons(new[] { "Save" }, new[] { "Cancel" });
            ((InterceptorRuleNodeModel)this.tree.RootModelNode).IsInAdvancedMode = true;
        }

        internal void OpenRuleDesigner()
        {
            // The rule is ensured to exist on a background thread; the designer is opened on the
            // UI thread with the returned id, which also leaves advanced mode on the root model.
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartSafeThread(() => this.OpenRuleDesigner());
            } 
            else
            {
                var client = new InterceptorRuleServiceClient();
                var ruleId = client.EnsureRuleExists(SilverServices.Context, this.interceptorContextId);
                SilverDispatcher.Send<string>(id =>
                {
                    LocalServicesHelper.DesignerService.ShowRuleDesigner(id);
                    ((InterceptorRuleNodeModel)this.tree.RootModelNode).IsInAdvancedMode = false;
                }, 
                ruleId);
            }
        }

        private void OnShowHiddenCheckBoxClick(object sender, RoutedEventArgs e)
        {
            // Both handlers forward only when the root model implements IInterceptorRuleNode;
            // before the tree is built they do nothing.
            if (this.tree.RootModelNode is IInterceptorRuleNode)
                ((IInterceptorRuleNode)this.tree.RootModelNode).UpdateShowHidden(this.chkHidden.IsChecked ?? false);
        }

        private void OnSearchBoxSearch(object sender, SilverSearchBox.SearchEventArgs e)
        {
            if (this.tree.RootModelNode is IInterceptorRuleNode)
                ((IInterceptorRuleNode)this.tree.RootModelNode).UpdateNodeFilter(e.SearchText);
        }


        internal void StartInAutomateMode(string dataId)
        {
            // Shows placeholder text in place of the intercepted rule list, since this path gets
            // no data from ConsumeData.
            this.txtInterceptedRules.Text = "[action on history data]";
            this.Initialize(dataId);
        }

        private void Initialize(string dataId)
        {
            if (SilverDispatcher.IsOnUIThread)
            {
                // Same background-thread hop as the other Initialize overloads.
                SilverDispatcher.StartSafeThread<string>(this.Initialize, dataId);
            } 
            else
            {
                var client = new InterceptorRuleServiceClient();
                // The context comes from a data id here, not from flow and step tracking ids;
                // after the context loads, advanced mode starts directly through the button
                // handler with null arguments.
                this.interceptorContextId = client.GetInterceptorContextFromData(SilverServices.Context, dataId);
                this.InitializeContext();
                SilverDispatcher.Send<object, RoutedEventArgs>(OnAdvancedModeButtonClick, null, null);
            }
        }

        public string InterceptorContextId
        {
            get
            {
                // Null until one of the Initialize paths has obtained a context from the service.
                return this.interceptorContextId;
            }
        }
    }
}
