// Stand-in for the platform's type TorveNor.Design.Properties.IContextProvider.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>
    /// A set of named properties that an editor shows and changes; EditComplete ends the edit and
    /// tells whoever listens (EditCompleted).
    /// </summary>
    public interface IContextProvider
    {
        event ContextProviderEditCompleteEventHandler EditCompleted;

        /// <summary>Raised after EditCompleted (added by issue 7).</summary>
        event ContextProviderEditCompleteEventHandler AfterEditComplete;

        /// <summary>The id the provider is registered under (ContextProviderRegistration; added by issue 7).</summary>
        string ContextID { get; set; }

        string[] GetPropertyNames();

        Type GetPropertyType(string propertyName);

        object GetValue(string propertyName);

        void SetValue(string propertyName, object value);

        void EditComplete(EditCompleteType result);
    }
}
