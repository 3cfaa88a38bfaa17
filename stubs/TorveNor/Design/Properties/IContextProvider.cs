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

        /// <summary>Raised after EditCompleted.</summary>
        event ContextProviderEditCompleteEventHandler AfterEditComplete;

        /// <summary>The id the provider is registered under (ContextProviderRegistration).</summary>
        string ContextID { get; set; }

        string[] GetPropertyNames();

        Type GetPropertyType(string propertyName);

        object GetValue(string propertyName);

        void SetValue(string propertyName, object value);

        void EditComplete(EditCompleteType result);

        /// <summary>A node (at a path of node names) was changed, removed or submitted (this and the members below: the editors' view of the properties as a tree of nodes).</summary>
        event ContextProviderEventHandler NodeChanged;

        ContextNode[] GetRootNodes();

        ContextNode[] GetChildrenNodes(string[] path);

        object GetValue(string[] path);

        void SetValue(string[] path, object value);

        /// <summary>A setting of the editor of the node (for example "values": the choices it offers), or the type's default.</summary>
        T GetEditorConfigurationValue<T>(string[] path, string key);

        /// <summary>Takes the values being edited as the provider's (tells NodeChanged, SubmitCompleted).</summary>
        void Submit();
    }
}
