/*
 * Builds the child list for one ER7 node by splitting its text with the delimiters of the next
 * level down and wrapping each piece in a child ER7ViewNodeModel. A nullable flag holds its state:
 * null means a load is needed, false means loading and true means loaded. Changing the text or a
 * display option resets the flag to null so the next Initialize reloads. Loading runs on a
 * background thread when it is started from the UI thread, then notifies Initialized subscribers,
 * or InitializeError subscribers if an exception occurs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Dialogs;
using Decisions.Silverlight.UI.Tree;
using TorveNor.SL;

namespace WelriFen.SL
{
    public sealed class ER7ViewTreeModel : ISilverTreeAsyncModel
    {
        private ER7NodeTypeEnum itemType;
        private string er7;
        private bool showEmpty;
        private bool showFieldPosition;
        /// <summary>
        /// Null means not loaded or stale, false means loading (or failed), and true means loaded;
        /// Initialize returns early whenever it holds a value.
        /// </summary>
        private bool? initialized = default(bool?);

        /// <summary>
        /// Kept as a delegate field so that InitializedSet and the duplicate check in the add
        /// accessor can inspect the subscribers.
        /// </summary>
        private EventHandler initializedHandler;
        private event EventHandler<SilverTreeAsyncModelErrorArgs> initializeError;

        /// <summary>
        /// Null until the first load completes; Nodes returns an empty array until then.
        /// </summary>
        private ISilverNodeModel[] nodes = null;


        public ER7ViewTreeModel(string ER7, ER7NodeTypeEnum type, bool showEmpty = false, bool showFieldPosition = false)
        {
            this.showEmpty = showEmpty;
            this.showFieldPosition = showFieldPosition;
            this.itemType = type;
            this.ER7 = ER7;
        }
        public string ER7
        {
            get { return er7; }
            set
            {
                if (er7 != value)
                {
                    this.er7 = value;
                    this.initialized = null;
                }
            }
        }

        public bool ShowEmpty
        {
            get { return showEmpty; }
            set
            {
                if (showEmpty != value)
                {
                    showEmpty = value;
                    initialized = null;
                }
            }
        }

        public bool ShowFieldPosition
        {
            get { return showFieldPosition; }
            set
            {
                if (showFieldPosition != value)
                {
                    showFieldPosition = value;
                    initialized = null;
                }
            }
        }




        /// <summary>
        /// Sets the flag to false before starting the load, so a second call during loading returns
        /// instead of starting another load.
        /// </summary>
        public void Initialize()
        {
            if (initialized.HasValue)
                return;

            initialized = false;
            if (SilverDispatcher.IsOnUIThread)
                SilverDispatcher.StartThread(InitializeAsync);
            else
                InitializeAsync();
        }

        private void InitializeAsync()
        {
            try
            {
                var nodeList = new List<ER7ViewNodeModel>();

                if (!string.IsNullOrEmpty(er7))
                {
                    var childType = ER7TreeHelper.GetChildType(itemType);
                    if (childType.HasValue)
                    {
                        // StringSplitOptions.None keeps empty pieces so that the indexes still
                        // match field positions; empty pieces are dropped below unless ShowEmpty
                        // is set.
                        var splitItem = er7.Split(ER7TreeHelper.GetDelimiters(childType.Value), StringSplitOptions.None);
                        string[] tooltips = null;
                        if (itemType == ER7NodeTypeEnum.Root)
                        {
                            // Root text shorter than three characters makes Substring throw, which
                            // is caught and reported through InitializeError.
                            tooltips = HL7Services.HL7InterfaceService.GetPropertyNamesForSegmentType(SilverServices.Context, er7.Substring(0, 3));
                        }
                        else
                        {
                            // A piece equal to the whole text means there was no delimiter, so
                            // removing it makes such a value a leaf; for example "abc" splits to
                            // ["abc"] and yields no children.
                            splitItem = splitItem.Where(s => s != er7).ToArray();
                        }
                        
                        if (splitItem != null && splitItem.Length > 0)
                        {
                            for (int i = 0; i < splitItem.Length; i++)
                            {
                                // Piece 0 of a segment is its type, which the node model keeps
                                // separately.
                                if (i == 0 && itemType == ER7NodeTypeEnum.Root)
                                    continue; // Just in case
                                if (!ShowEmpty && string.IsNullOrWhiteSpace(splitItem[i]))
                                    continue;

                                // In "PID|1|x" the pieces "1" and "x" get positions 1 and 2,
                                // because the segment type takes index 0; below Root, positions
                                // are index plus one.
                                int position = itemType == ER7NodeTypeEnum.Root ? i : i + 1;
                                var item = new ER7ViewNodeModel(splitItem[i], childType.Value, ShowEmpty, ShowFieldPosition, position);
                                // The tooltip names start at field 1, hence index i - 1.
                                if (itemType == ER7NodeTypeEnum.Root && tooltips != null && tooltips.Length > i - 1)
                                    item.ToolTip = tooltips[i - 1];
                                nodeList.Add(item);
                            }
                        }
                    }
                }
                nodes = nodeList.Select(n => (ISilverNodeModel)n).ToArray();
                // An empty envelope is reported to the user on the UI thread, but it still counts
                // as loaded.
                if (itemType == ER7NodeTypeEnum.Envelope && this.nodes.Length == 0)
                {
                    SilverDispatcher.Send(() => MessageDialog.Show("ER7 View", "ER7 is empty"));
                }

                // The flag is set before the handlers run, so they see IsInitialized as true.
                initialized = true;
                if (initializedHandler != null)
                    initializedHandler(this, EventArgs.Empty);
            }
            catch (Exception x)
            {
                if (initializeError != null)
                    initializeError(this, new SilverTreeAsyncModelErrorArgs(x));
            }
        }


        /// <summary>
        /// Adding the same handler twice has no effect, so it is never called twice.
        /// </summary>
        public event EventHandler Initialized
        {
            add
            {
                if (initializedHandler == null || !initializedHandler.GetInvocationList().Contains(value))
                    this.initializedHandler += value;
            }
            remove { this.initializedHandler -= value; }
        }

        public bool InitializedSet
        {
            get { return initializedHandler != null; }
        }

        public event EventHandler<SilverTreeAsyncModelErrorArgs> InitializeError
        {
            add { this.initializeError += value; }
            remove { this.initializeError -= value; }
        }

        /// <summary>
        /// False both while stale (null) and while loading or after a failure (false).
        /// </summary>
        public bool IsInitialized
        {
            get { return this.initialized.GetValueOrDefault(); }
        }

        public ISilverNodeModel[] Nodes
        {
            get
            {
                return this.nodes ?? new ISilverNodeModel[0];
            }
        }
    }
}
