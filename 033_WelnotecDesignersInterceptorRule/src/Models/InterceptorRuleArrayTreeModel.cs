/*
 * Presents the items of one array value as a tree model that fills itself from a remote service on
 * background threads. Initialize, ShowAll, AddItem and RemoveItem each ask the service for data,
 * then call LoadNodes, which turns the returned children into node models and appends any that are
 * not yet shown. The shared node collection reports each change to OnNodesCollectionChanged, which
 * moves to the UI thread and raises NodeAdded or NodeRemoved for the tree. The loaded count and
 * the server-reported total are shown through ItemsLabel and PropertyChanged.
 */
namespace Welnotec.Designers.InterceptorRules.Models
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;

    using Decisions.Silverlight.UI;
    using Decisions.Silverlight.UI.Tree;

    using TorveNor.Design.Flow.InterceptorRules;
    using TorveNor.SL;

    public class InterceptorRuleArrayTreeModel : ISilverTreeAsyncModel, ISilverTreeDynamicModel, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Three states: null means loading has never started, false means loading is under way,
        /// and true means the first load has finished, whether or not it failed.
        /// </summary>
        private bool? initialized = null;

        #endregion

        #region Properties

        /// <summary>
        /// Shows loaded items over the total, so 4 nodes of a 10-item array give "[4/10]".
        /// </summary>
        public string ItemsLabel
        {
            get
            {
                return string.Format("[{0}/{1}]", this.nodes.Count, this.TotalCount);
            }
        }

        public int TotalCount
        {
            get
            {
                // Reads the total from the root's "_count" attached value; a missing pair or a
                // non-int value gives 0.
                var pairs = this.root.AttachedValues ?? new TorveNor.ServiceLayer.Services.ContextData.DataPair[0];
                var countPair = pairs.FirstOrDefault(p => p.Name == "_count");
                if (countPair != null && countPair.OutputValue is int)
                {
                    return (int)countPair.OutputValue;
                }

                return 0;
            }
        }

        public ISilverNodeModel[] Nodes
        {
            get
            {
                // Returns a copy, so callers can enumerate it while a background load adds nodes;
                // before the first load completes it returns an empty array.
                return this.nodes != null && this.IsInitialized
                               ? this.nodes.ToArray()
                               : new ISilverNodeModel[0];
            }
        }

        #endregion

        #region Initialized Event

        private EventHandler initializedHandler;

        public event EventHandler Initialized
        {
            add
            {
                // Lock-free subscribe: builds the combined delegate from a snapshot and swaps it
                // in only if the field still holds that snapshot, retrying when another thread
                // changed it in between. The other event accessors below use the same loop.
                EventHandler handler = this.initializedHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.initializedHandler, newHandler, comparand);
                } while (handler != comparand);
            }

            remove
            {
                EventHandler handler = this.initializedHandler;
                EventHandler comparand;
                do
                {
                    comparand = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.initializedHandler, newHandler, comparand);
                } while (handler != comparand);
            }
        }

        private EventHandler<SilverTreeAsyncModelErrorArgs> initializeError;

        public event EventHandler<SilverTreeAsyncModelErrorArgs> InitializeError
        {
            add
            {
                EventHandler<SilverTreeAsyncModelErrorArgs> handler = this.initializeError;
                EventHandler<SilverTreeAsyncModelErrorArgs> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SilverTreeAsyncModelErrorArgs> newHandler = (EventHandler<SilverTreeAsyncModelErrorArgs>)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.initializeError, newHandler, comparand);
                } while (handler != comparand);
            }

            remove
            {
                EventHandler<SilverTreeAsyncModelErrorArgs> handler = this.initializeError;
                EventHandler<SilverTreeAsyncModelErrorArgs> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<SilverTreeAsyncModelErrorArgs> newHandler = (EventHandler<SilverTreeAsyncModelErrorArgs>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.initializeError, newHandler, comparand);
                } while (handler != comparand);
            }
        }

        public bool IsInitialized
        {
            get { return this.initialized ?? false; }
        }

        public void Initialize()
        {
            // Any call after the first returns at once, so the service is queried only once, even
            // while the first load is still running.
            if (this.initialized != null)
                return;

            this.initialized = false;
            SilverDispatcher.StartSafeThread(InitializeAsync);
        }

        private void InitializeAsync()
        {
            try
            {
                // The first load requests only 4 items; ShowAll fetches the rest later.
                this.LoadNodes(4);
                this.initialized = true;

                if (this.initializedHandler != null)
                {
                    // Handlers run on the UI thread, because they are likely to touch the tree
                    // control.
                    SilverDispatcher.Send(() => this.initializedHandler.Invoke(this, EventArgs.Empty));
                }
            }
            catch (Exception ex)
            {
                if (this.initializeError != null)
                {
                    // The caught exception is passed through Send into the error args, and the
                    // handlers run on the UI thread.
                    SilverDispatcher.Send(x => this.initializeError.Invoke(this, new SilverTreeAsyncModelErrorArgs(x)), ex);
                }
            }
            finally
            {
                // Setting true here as well means a failed load still ends the loading state, and
                // Nodes then returns whatever was added before the failure.
                this.initialized = true;
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// The array node whose Path names the array on the service and whose attached values carry
        /// the item total.
        /// </summary>
        private InterceptorNodeInfo root = null;

        /// <summary>
        /// Passed unchanged to every service call and to every child model, so children address the
        /// same context.
        /// </summary>
        private string interceptorContextId = null;

        public InterceptorRuleArrayTreeModel(InterceptorNodeInfo root, string interceptorContextId)
        {
            if (root == null) throw new ArgumentNullException("root");
            this.root = root;
            this.interceptorContextId = interceptorContextId;
            this.nodes = new ObservableCollection<ISilverNodeModel>();

            // Subscribed for the object's lifetime so that every Add or Remove on nodes becomes a
            // tree event.
            this.nodes.CollectionChanged += this.OnNodesCollectionChanged;
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// Appended to by LoadNodes on background threads and removed from by ClearItem on the UI
        /// thread.
        /// </summary>
        private ObservableCollection<ISilverNodeModel> nodes = null;

        private readonly object nodesLock = new object();

        /// <summary>
        /// Asks the service for the first count items of the array at root.Path and appends models
        /// for those not yet present. Callers pass 4, the total, or the count returned after an add
        /// or remove.
        /// </summary>
        private void LoadNodes(int count)
        {
            InterceptorRuleServiceClient svc = new InterceptorRuleServiceClient();
            InterceptorNodeInfo allNode = svc.GetInterceptorArrayData(SilverServices.Context, interceptorContextId, this.root.Path, count);

            // The lock covers only the loop, so loads started by different actions do not
            // interleave their adds; the label update below runs outside it.
            lock (this.nodesLock)
            foreach (InterceptorNodeInfo rawChild in allNode.Children ?? new InterceptorNodeInfo[0])
            {
                if (rawChild == null)
                    continue;

                // Labels are the identity key: on a reload, children already shown by label are
                // skipped, so a request for 10 after 4 adds only the other 6.
                if (this.nodes.Any(n => n.Label == rawChild.DisplayLabel))
                    continue;

                var child = rawChild;

                // Unwraps one level: if a child has exactly one child, and that child has children
                // of its own, the inner node is shown instead. For example, a child with one child
                // holding three fields is shown as the three-field node.
                if (rawChild.Children != null && rawChild.Children.Length == 1)
                {
                    InterceptorNodeInfo maybePointerNode = rawChild.Children[0];

                    if (maybePointerNode.Children != null && maybePointerNode.Children.Length > 0)
                        child = maybePointerNode;
                }

                // The model type is picked by shape: list nodes get an array model, nodes without
                // children become leaves, and anything else is an item node with its own children.
                if (child.IsList)
                {
                    // Each Add raises CollectionChanged on this background thread;
                    // OnNodesCollectionChanged moves the notification to the UI thread.
                    this.nodes.Add(new InterceptorRuleArrayNodeModel(child, this.interceptorContextId));
                }
                else if (child.Children == null || child.Children.Length == 0)
                {
                    this.nodes.Add(new InterceptorRuleLeafModel(child, this.interceptorContextId));
                }
                else
                {
                    this.nodes.Add(new InterceptorArrayItemNodeModel(child, this.interceptorContextId));
                }
            }

            // Update count label!
            SilverDispatcher.Send(this.OnPropertyChanged, "ItemsLabel");
        }

        #endregion

        #region Dynamic Tree Model

        private SilverTreeModelEventHandler nodeAdded;

        public event SilverTreeModelEventHandler NodeAdded
        {
            add
            {
                SilverTreeModelEventHandler handler = this.nodeAdded;
                SilverTreeModelEventHandler comparand;
                do
                {
                    comparand = handler;
                    SilverTreeModelEventHandler newHandler = (SilverTreeModelEventHandler)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.nodeAdded, newHandler, comparand);
                } while (handler != comparand);
            }

            remove
            {
                SilverTreeModelEventHandler handler = this.nodeAdded;
                SilverTreeModelEventHandler comparand;
                do
                {
                    comparand = handler;
                    SilverTreeModelEventHandler newHandler = (SilverTreeModelEventHandler)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.nodeAdded, newHandler, comparand);
                } while (handler != comparand);
            }
        }

        private SilverTreeModelEventHandler nodeRemoved;

        public event SilverTreeModelEventHandler NodeRemoved
        {
            add
            {
                SilverTreeModelEventHandler handler = this.nodeRemoved;
                SilverTreeModelEventHandler comparand;
                do
                {
                    comparand = handler;
                    SilverTreeModelEventHandler newHandler = (SilverTreeModelEventHandler)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.nodeRemoved, newHandler, comparand);
                } while (handler != comparand);
            }

            remove
            {
                SilverTreeModelEventHandler handler = this.nodeRemoved;
                SilverTreeModelEventHandler comparand;
                do
                {
                    comparand = handler;
                    SilverTreeModelEventHandler newHandler = (SilverTreeModelEventHandler)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.nodeRemoved, newHandler, comparand);
                } while (handler != comparand);
            }
        }

        private void OnNodesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Collection changes can come from the loader thread, so the handler calls itself
            // again on the UI thread and returns.
            if (!TorveNor.SL.SilverDispatcher.IsOnUIThread)
            {
                TorveNor.SL.SilverDispatcher.Send(this.OnNodesCollectionChanged, sender, e);
                return;
            }
            
            if (e.Action == NotifyCollectionChangedAction.Add && this.nodeAdded != null)
            {
                // One NodeAdded per new item, with index NewStartingIndex + i; adding 2 items at
                // start 5 reports indexes 5 and 6.
                for (int i = 0; i < e.NewItems.Count; i++)
                    this.nodeAdded(this, new SilverTreeModelEventArgs((ISilverNodeModel)e.NewItems[i], i + e.NewStartingIndex));
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove && this.nodeRemoved != null)
            {
                // Removals are reported last item first, so a listener that deletes as it goes
                // never sees an index shifted by an earlier removal; other actions, such as Reset,
                // raise nothing.
                for (int i = e.OldItems.Count - 1; i >= 0; i--)
                    this.nodeRemoved(this, new SilverTreeModelEventArgs((ISilverNodeModel)e.OldItems[i], i + e.OldStartingIndex));
            }
        }

        #endregion

        #region Property Changed

        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.propertyChanged, newHandler, comparand);
                } while (handler != comparand);
            }

            remove
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.propertyChanged, newHandler, comparand); 
                } while (handler != comparand);
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Called on the UI thread through SilverDispatcher.Send from LoadNodes.
            if (this.propertyChanged != null)
                this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Specialized Actions

        #region Show All

        internal void ShowAll()
        {
            // Requests every item the root reports; duplicate-label skipping in LoadNodes means
            // only items not yet loaded are added.
            TorveNor.SL.SilverDispatcher.StartSafeThread(new Action<int>(this.LoadNodes), this.TotalCount);
        }

        #endregion

        #region Add Item

        internal void AddItem()
        {
            // When called from the UI thread, the method starts itself again on a background
            // thread so the blocking service call never runs on the UI thread.
            if (TorveNor.SL.SilverDispatcher.IsOnUIThread)
            {
                TorveNor.SL.SilverDispatcher.StartSafeThread(AddItem);
            }
            else
            {
                InterceptorRuleServiceClient svc = new InterceptorRuleServiceClient();
                // The service returns the new item count, and the reload uses it so the added item
                // is among the items fetched.
                int count = svc.AddArrayItem(SilverServices.Context, this.interceptorContextId, this.root.Path);
                this.LoadNodes(count);
            }
        }

        #endregion

        #region Remove Item

        internal void RemoveItem(InterceptorArrayItemNodeModel child)
        {
            // Items that are not in this model's collection are ignored, so no remove request is
            // sent for them.
            if (!this.nodes.Contains(child))
                return;

            this.RemoveItem(child.NodeInfo.Path, child);
        }

        private void RemoveItem(string path, InterceptorArrayItemNodeModel child)
        {
            if (TorveNor.SL.SilverDispatcher.IsOnUIThread)
            {
                // Moves to a background thread in the same way as AddItem, keeping the path and
                // child for the second pass.
                TorveNor.SL.SilverDispatcher.StartSafeThread(new Action<string, InterceptorArrayItemNodeModel>(this.RemoveItem), path, child);
            }
            else
            {
                InterceptorRuleServiceClient svc = new InterceptorRuleServiceClient();
                int count = svc.RemoveArrayItem(SilverServices.Context, this.interceptorContextId, path);
                // ClearItem runs on the UI thread and finishes before the reload, so renumbered
                // labels are in place before LoadNodes checks labels for duplicates.
                SilverDispatcher.Send(this.ClearItem, child);
                this.LoadNodes(count);
            }
        }

        /// <summary>
        /// Updates the display after the server has removed an item. Items whose label does not
        /// start with "+" stay in the list and are only flagged WasRemoved; "+N" items are removed,
        /// and the later "+" items are renumbered.
        /// </summary>
        private void ClearItem(InterceptorArrayItemNodeModel child)
        {
            if (!this.nodes.Contains(child))
                return;

            // Do normal fake clear if this wasn't a leaf partial item
            bool alreadyLoaded = child.Label.StartsWith("+");
            if (!alreadyLoaded)
            {
                child.WasRemoved = true;
                return;
            }

            // If it WAS a leaf partial item, remove it from the list
            this.nodes.Remove(child);

            // By definition all the leaf partials show up at the END.  So all we have to do
            // is decrement the count of the 'after'
            int clearedIndex;
            // If the text after "+" is not a number, the item is still removed but no other label
            // changes.
            if (int.TryParse(child.Label.Substring(1), out clearedIndex))
            {
                foreach (InterceptorArrayItemNodeModel maybePartial in this.nodes.OfType<InterceptorArrayItemNodeModel>())
                {
                    if (!maybePartial.Label.StartsWith("+"))
                        continue;

                    int generalIndex;
                    if (int.TryParse(maybePartial.Label.Substring(1), out generalIndex))
                    {
                        // Only later items move down by one: clearing "+2" with "+3" and "+4"
                        // present relabels them "+2" and "+3", while "+1" keeps its label.
                        if (generalIndex > clearedIndex)
                            maybePartial.UpdateLabel("+" + (generalIndex - 1));
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
