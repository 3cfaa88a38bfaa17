// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Core.RemoteContextProvider.
using System;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Silverlight.UI.Core
{
    /// <summary>
    /// A context provider that the server holds (registered under ContextID): its properties are
    /// read and written through the platform's context provider service.
    /// </summary>
    public class RemoteContextProvider : BaseContextProvider
    {
        private readonly ContextProviderServiceClient client = new ContextProviderServiceClient();

        public RemoteContextProvider(string contextId, bool editAsDialog)
        {
            ContextID = contextId;
            EditAsDialog = editAsDialog;
        }

        public bool EditAsDialog { get; private set; }

        public override string[] GetPropertyNames()
        {
            return client.GetPropertyNames(SilverServices.Context, ContextID) ?? new string[0];
        }

        public override Type GetPropertyType(string propertyName)
        {
            object value = GetValue(propertyName);
            return value == null ? typeof(object) : value.GetType();
        }

        public override object GetValue(string propertyName)
        {
            return GetValue(new[] { propertyName });
        }

        public override object GetValue(string[] path)
        {
            DataPair value = client.GetValue(SilverServices.Context, ContextID, path);
            return value == null ? null : value.OutputValue;
        }

        public override void SetValue(string propertyName, object value)
        {
            client.SetValue(SilverServices.Context, ContextID, new[] { propertyName }, new DataPair(propertyName, value));
        }

        public override void SetValue(string[] path, object value)
        {
            client.SetValue(SilverServices.Context, ContextID, path, new DataPair(string.Join(".", path ?? new string[0]), value));
            OnNodeChanged(new ContextProviderEventArgs(ContextProviderEventType.NodeValueChanged, path));
        }

        public override void EditComplete(EditCompleteType result)
        {
            client.EditComplete(SilverServices.Context, ContextID, result);
            base.EditComplete(result);
        }
    }
}
