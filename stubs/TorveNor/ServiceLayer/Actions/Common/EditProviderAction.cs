// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.EditProviderAction.
using TorveNor.Design.Properties;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Lets the user edit what a context provider gives, and runs Handler once the edit is complete.</summary>
    public class EditProviderAction : BaseActionType
    {
        public EditProviderAction(string name, string description, IContextProvider provider, ContextProviderEditCompleteEventHandler handler)
            : base(name)
        {
            Description = description;
            Provider = provider;
            Handler = handler;
        }

        public EditProviderAction(string name, string description, string category, IContextProvider provider, ContextProviderEditCompleteEventHandler handler)
            : this(name, description, provider, handler)
        {
            Category = category;
        }

        public EditProviderAction(string name, string description, string category, IContextProvider provider, ContextProviderEditCompleteEventHandler handler, ContextProviderEditCompleteEventHandler cancelHandler)
            : this(name, description, category, provider, handler)
        {
            CancelHandler = cancelHandler;
        }

        public EditProviderAction(string name, string description, string category, IContextProvider provider, EditSuccessEventHandler onSuccess)
            : this(name, description, category, provider, (ContextProviderEditCompleteEventHandler)null)
        {
            OnSuccess = onSuccess;
        }

        public IContextProvider Provider { get; private set; }

        /// <summary>Runs with the provider once the user saved the edit.</summary>
        public EditSuccessEventHandler OnSuccess { get; private set; }

        public ContextProviderEditCompleteEventHandler Handler { get; private set; }

        public ContextProviderEditCompleteEventHandler CancelHandler { get; private set; }

        /// <summary>The names of the editor's OK and cancel buttons (no button where null).</summary>
        public string OkActionName { get; set; }

        public string CancelActionName { get; set; }
    }
}
