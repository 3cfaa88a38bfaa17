// Stand-in for the platform's type TorveNor.Design.Properties.BaseContextProvider.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>The part every context provider shares: ending an edit tells the listeners.</summary>
    public abstract class BaseContextProvider : IContextProvider
    {
        public event ContextProviderEditCompleteEventHandler EditCompleted;

        public event ContextProviderEditCompleteEventHandler AfterEditComplete;

        public string ContextID { get; set; }

        public abstract string[] GetPropertyNames();

        public abstract Type GetPropertyType(string propertyName);

        public abstract object GetValue(string propertyName);

        public abstract void SetValue(string propertyName, object value);

        public event ContextProviderEventHandler NodeChanged;

        /// <summary>A property node for each property.</summary>
        public virtual ContextNode[] GetRootNodes()
        {
            return Array.ConvertAll(GetPropertyNames() ?? new string[0], name => (ContextNode)new ContextPropertyNode(name, GetPropertyType(name)));
        }

        /// <summary>Properties have no child nodes.</summary>
        public virtual ContextNode[] GetChildrenNodes(string[] path)
        {
            return new ContextNode[0];
        }

        /// <summary>The value of the property that the path names (its names joined by ".").</summary>
        public virtual object GetValue(string[] path)
        {
            return GetValue(string.Join(".", path ?? new string[0]));
        }

        public virtual void SetValue(string[] path, object value)
        {
            SetValue(string.Join(".", path ?? new string[0]), value);
            OnNodeChanged(new ContextProviderEventArgs(ContextProviderEventType.NodeValueChanged, path));
        }

        public virtual T GetEditorConfigurationValue<T>(string[] path, string key)
        {
            return default(T);
        }

        public virtual void Submit()
        {
            OnNodeChanged(new ContextProviderEventArgs(ContextProviderEventType.SubmitCompleted));
        }

        protected void OnNodeChanged(ContextProviderEventArgs args)
        {
            ContextProviderEventHandler handler = NodeChanged;
            if (handler != null)
                handler(this, args);
        }

        public virtual void EditComplete(EditCompleteType result)
        {
            ContextProviderEditCompleteEventHandler handler = EditCompleted;
            ContextProviderEditCompleteEventArgs args = new ContextProviderEditCompleteEventArgs(result);
            if (handler != null)
            {
                handler(this, args);
            }
            ContextProviderEditCompleteEventHandler after = AfterEditComplete;
            if (after != null)
            {
                after(this, args);
            }
        }
    }
}
