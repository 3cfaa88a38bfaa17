/*
 * Builds a tree of labelled nodes that describe context data for interceptor rules, and turns it
 * into serializable InterceptorNodeInfo descriptors. Each node keeps its parent and builds a
 * dotted path from the labels. Property-change events bubble upward because the Children setter
 * subscribes each parent to its children. Array nodes show a capped number of existing items plus
 * items added during the session, and they track deletions by index. After every add or remove, an
 * array node rebuilds its item children through InterceptorNodeFactory, reusing the last visible
 * count and the root data the caller passes in.
 */
using System;

using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Runtime.Serialization;
using TorveNor.Utilities.Data;
using System.Collections.Concurrent;
using TorveNor.Data.ORMapper;
using Decisions.Interceptors;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [Writable]
    internal sealed class InterceptorDataHolder
    {
        [WritableValue]
        public DataPair[] Data {get; set;}
    }

    /// <summary>
    /// A result from running Interceptors
    /// </summary>
	public class InterceptResult : AbstractInterceptorResult<InterceptInterceptorHandler>
	{
        public InterceptResult(InterceptInterceptorHandler handler)
            : base(handler) { }
	}

    /// <summary>
    /// A result from running Interceptors
    /// </summary>
    public class RunFlowResult : AbstractInterceptorResult<RunFlowInterceptorHandler>
    {
        public RunFlowResult(RunFlowInterceptorHandler handler)
            : base(handler) { }
    }

    /// <summary>
    /// Descriptor for a ContextData node (each node may represent multiple similar values, ex. array items), suitable for serialization
    /// </summary>
    [DataContract]
    public sealed class InterceptorNodeInfo
    {
        [DataMember]
        public string Path {get; set;}

        [DataMember]
        public string DisplayLabel { get; set; }

        [DataMember]
        public DecisionsType Type { get; set; }

        [DataMember]
        public bool IsList { get; set; }

        [DataMember]
        public bool IsRemoved { get; set; }

        [DataMember]
        public bool IsHidden { get; set; }

        [DataMember]
        public DataPair[] AttachedValues { get; set; }

        [DataMember]
        public InterceptorNodeInfo[] Children { get; set; }
    }

    internal abstract class InterceptorNode : INotifyPropertyChanged
    {
        private InterceptorNode parent = null;
        private DecisionsType type = null;
        private string label;
        private InterceptorNode[] children = null;
        private bool isHidden = false;

        protected InterceptorNode (InterceptorNode parent, DecisionsType type, string label, bool requireType = true)
        {
            // A label is required because Path and Navigate identify nodes only by label; a
            // whitespace-only label is rejected too.
            if (string.IsNullOrWhiteSpace(label))
                throw new ArgumentNullException("label");
            // Type may be null only when the caller passes requireType as false, as category nodes
            // do.
            if (type == null && requireType)
                throw new ArgumentNullException("type");

            this.parent = parent;
            this.type = type;
            this.label = label;
        }
        
        public InterceptorNode Parent
        {
            get { return parent; }
        }

        public DecisionsType Type
        {
            get { return type; }
        }

        public string Label
        {
            get { return label;}
            set
            {
                ChangeProperty(ref label, value, "Label");
            }
        }

        /// <summary>
        /// Labels are joined from the top down, but a node directly under an InterceptorRootNode
        /// starts the path, so the root's label is left out; for example, root, then "Customer",
        /// then "Name" gives "Customer.Name".
        /// </summary>
        public string Path
        {
            get
            {
                if (parent == null || parent is InterceptorRootNode)
                    return label;

                return string.Format("{0}.{1}", parent.Path, label);
            }
        }
        
        public bool IsHidden
        {
            get { return isHidden; }
            set
            {
                ChangeProperty(ref isHidden, value, "IsHidden");
            }
        }

        /// <summary>
        /// The event has a private backing field so that forwarded child events can be raised with
        /// the child as sender.
        /// </summary>
        private event PropertyChangedEventHandler m_PropertyChanged;
        /// <summary>
        /// Passes the child's original sender and arguments through unchanged; each level
        /// subscribes to its own children, so a change deep in the tree reaches listeners at the
        /// top.
        /// </summary>
        private void OnChildPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (m_PropertyChanged != null)
                m_PropertyChanged(sender, e);
        }
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { m_PropertyChanged += value; }
            remove { m_PropertyChanged -= value; }
        }


        public InterceptorNode[] Children
        {
            get { return children; }
            protected set 
            {
                // Old children are unsubscribed first so that nodes which have been replaced stop
                // notifying this parent.
                if (children != null)
                {
                    foreach (var child in children)
                    {
                        if (child != null)
                            child.PropertyChanged -= OnChildPropertyChanged;
                    }
                }
                children = value;
                if (children != null)
                {
                    foreach (var child in children)
                    {
                        if (child != null)
                        {
                            // Removing before adding leaves exactly one subscription, even if the
                            // same child appears more than once in the new array.
                            child.PropertyChanged -= OnChildPropertyChanged;
                            child.PropertyChanged += OnChildPropertyChanged;
                        }
                    }
                }

                OnPropertyChanged("Children");
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (m_PropertyChanged != null)
                m_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises nothing and returns false when object.Equals finds the values equal, which also
        /// covers two nulls; otherwise it stores the value and raises one event per name given.
        /// </summary>
        protected bool ChangeProperty<T>(ref T property, T value, params string[] propertyNames)
        {
            if (object.Equals(property, value))
                return false;

            property = value;

            if (m_PropertyChanged != null && propertyNames != null && propertyNames.Length > 0)
            {
                foreach (string name in propertyNames)
                {
                    OnPropertyChanged(name);
                }
            }

            return true;
        }

        internal virtual InterceptorNodeInfo GetNodeInfo(string[] hiddenPaths)
        {
            // Hidden state comes from matching this node's normalized path against hiddenPaths,
            // not from the IsHidden property; children are converted recursively and null entries
            // are skipped.
            return new InterceptorNodeInfo
            {
                Path = Path
                ,DisplayLabel = Label
                ,IsHidden = (hiddenPaths ?? new string[0]).Contains(InterceptorNodeFactory.NormalizeArrayPath(Path))
                ,IsList = this is InterceptorArrayNode
                ,IsRemoved = false
                ,Type = Type
                ,AttachedValues = GetNodeInfoValues()
                ,Children = (Children ?? new InterceptorNode[0])
                        .Where(n => n != null)
                        .Select(n => n.GetNodeInfo(hiddenPaths))
                        .ToArray()
            };
        }

        protected virtual DataPair[] GetNodeInfoValues ()
        {
            return new DataPair[0];
        }

        /// <summary>
        /// Resolves a dotted path relative to this node one segment at a time; for "Orders.3.Id",
        /// it finds the child labelled "Orders" and then navigates "3.Id" from there. An empty path
        /// returns this node, and any segment that doesn't match returns null.
        /// </summary>
        internal InterceptorNode Navigate(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return this;

            string[] parts = path.Split(new char[] { '.' }, 2);
            // Matching uses exact, case-sensitive label equality and takes the first child that
            // matches.
            var child = (Children ?? new InterceptorNode[0]).FirstOrDefault(c => c.Label == parts[0]);
            if (child == null)
                return null;

            return parts.Length == 1 ? child : child.Navigate(parts[1]);
        }
    }

    /// <summary>
    /// Groups child nodes under a label without a data type.
    /// </summary>
    internal class InterceptorCategoryNode : InterceptorNode
    {
        public InterceptorCategoryNode(InterceptorNode parent, string label)
                : base(parent, null, label, false)
        {}

        internal void SetChildren(params InterceptorNode[] children)
        {
            Children = children;
        }
    }
    
    /// <summary>
    /// Represents one array element; the flags record whether it is marked deleted or was added in
    /// this session rather than taken from the source list.
    /// </summary>
    internal sealed class InterceptorArrayItemNode: InterceptorCategoryNode
    {
        private bool deleted;
        private bool added;
        public InterceptorArrayItemNode(InterceptorNode parent, string label, bool deleted, bool added)
            :base(parent, label)
        {
            this.deleted = deleted;
            this.added = added;
        }

        internal bool IsDeleted { get { return deleted; } }
        internal bool IsNew { get { return added; } }

        /// <summary>
        /// The flags are exposed as "_deleted" and "_new" pairs in the descriptor.
        /// </summary>
        protected override DataPair[] GetNodeInfoValues()
	    {
            return new DataPair[]
            {
                new DataPair("_deleted", IsDeleted)
                ,new DataPair("_new", IsNew)
            };
	    }
    }

    internal sealed class InterceptorArrayNode : InterceptorNode
    {
        /// <summary>
        /// This value is static, so changing it affects every array node built afterward; it sets
        /// how many existing items are shown at first.
        /// </summary>
        static internal int DefaultItemCount = 4;

        private IList array = null;
        /// <summary>
        /// newItems holds the elements added here that are not in the source list; deletedItems
        /// holds indices into the source list that are marked for removal.
        /// </summary>
        private Array newItems = null;
        private int[] deletedItems = null;
        private int lastItemCount = 0;


        public InterceptorArrayNode(InterceptorNode parent, DecisionsType elementType, string label, IList array, DataPair[] rootData)
            :base(parent, elementType, label, true)
        {
            if (array == null)
                throw new ArgumentNullException("array");

            this.array = array;
            UpdateChildren(DefaultItemCount, rootData);
        }

        internal void UpdateChildren(int count, DataPair[] rootData)
        {
            var newChildren = new List<InterceptorNode>();
            // The count is clamped to the source size; for example, a list of 2 with the default
            // of 4 shows 2 items.
            count = Math.Min(array.Count, count);
            
            int newItemsLen = newItems != null ? newItems.Length : 0;
            // One child is built for each visible existing item, followed by one for each added
            // item.
            for (int index = 0, total = count + newItemsLen; index < total; index++)
            {
                object item = null;
                if (index < array.Count)
                {
                    item = array[index];
                }
                else
                {
                    var index2 = (index - array.Count);
                    if (newItems != null && index2 < newItems.Length)
                        item = newItems.GetValue(index2);
                }
                
                int actualIndex = index;
                string indexLabel = actualIndex.ToString();
                // Added items are numbered after the whole source list, not after the visible
                // part. With 10 source items, 4 shown and one added, index 4 becomes actualIndex 4
                // - 4 + 10 = 10 with the label "+10".
                if (index >= count)
                {
                    actualIndex = index - count + array.Count;
                    indexLabel = "+" + actualIndex.ToString();
                }

                // Deletion is looked up by the source index, so a deleted item stays in the tree
                // but carries the deleted flag.
                var itemNode = new InterceptorArrayItemNode(this, indexLabel
                        ,(deletedItems ?? new int[0]).Contains(actualIndex)
                        ,index >= count);

                var itemDataDescription = new DataDescription(Type, indexLabel, false, true, false);
                // The item's content comes from the factory, using the element type and the index
                // label; the last argument is true for existing items and false for added ones.
                itemNode.SetChildren(InterceptorNodeFactory
                        .ConvertDataToNode(this, itemDataDescription, rootData, index < count));
                newChildren.Add(itemNode);
            }

            // The count is remembered so that AddItem and RemoveItem can rebuild with the same
            // number of visible items.
            lastItemCount = count;
            Children = newChildren.ToArray();
        }

        internal void AddItem(DataPair[] rootData)
        {
            // Type here is the element type, so each added entry is a new instance of it;
            // Activator.CreateInstance throws if that type has no parameterless constructor.
            var arrayType = Type.GetNativeType();
            if (newItems == null)
                newItems = Array.CreateInstance(arrayType, 0);

            var newItemInstance = Activator.CreateInstance(arrayType);
            // The array grows by copying into a new array one element longer, with the new
            // instance placed last.
            var newArray = Array.CreateInstance(arrayType, newItems.Length + 1);
            if (newItems.Length > 0)
                newItems.CopyTo(newArray, 0);
            newArray.SetValue(newItemInstance, newArray.Length - 1);

            newItems = newArray;
            
            UpdateChildren(lastItemCount, rootData);
        }

        internal void RemoveItem(InterceptorArrayItemNode itemNode, DataPair[] rootData)
        {
            int itemIndex = 0;
            // An added item's label begins with "+", so that character is stripped before parsing;
            // the parsed value is then either a source index or the source count plus a position
            // in newItems.
            if (itemNode.IsNew)
                itemIndex = int.Parse(itemNode.Label.Substring(1));
            else
                itemIndex = int.Parse(itemNode.Label);

            // An existing item is only marked deleted, never removed, and adding the same index
            // twice has no effect.
            if (itemIndex < array.Count)
            {
                var newDeleted = new List<int>(deletedItems ?? new int[0]);
                if (!newDeleted.Contains(itemIndex))
                    newDeleted.Add(itemIndex);

                deletedItems = newDeleted.ToArray();
                UpdateChildren(lastItemCount, rootData);
            }
            else
            {
                // For example, with 10 source items, "+11" maps to position 1 in newItems.
                itemIndex = itemIndex - array.Count;
                if (newItems != null && itemIndex < newItems.Length)
                {
                    if (newItems.Length == 1)
                    {
                        newItems = null;
                    }
                    else
                    {
                        // Removing position 1 from 3 added items copies element 0, then copies
                        // element 2 into slot 1, which leaves 2 elements.
                        var arrayType = Type.GetNativeType();
                        var newArray = Array.CreateInstance(arrayType, newItems.Length - 1);
                        if (itemIndex > 0)
                            Array.Copy(newItems, 0, newArray, 0, itemIndex);
                        if (itemIndex < newArray.Length)
                            Array.Copy(newItems, itemIndex + 1, newArray, itemIndex, newArray.Length - itemIndex);

                        newItems = newArray;
                    }

                    UpdateChildren(lastItemCount, rootData);
                }
            }
        }

        /// <summary>
        /// The count reports the source list's size, so it includes items marked deleted and
        /// excludes added ones.
        /// </summary>
        protected override DataPair[] GetNodeInfoValues()
        {
            return new DataPair[]
            {
                new DataPair("_count", array.Count)
            };
        }
    }
}
