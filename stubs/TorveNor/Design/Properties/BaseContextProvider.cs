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
