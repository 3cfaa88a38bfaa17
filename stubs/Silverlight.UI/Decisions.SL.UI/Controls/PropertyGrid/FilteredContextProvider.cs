// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.PropertyGrid.FilteredContextProvider.
using System;
using System.Linq;
using TorveNor.Design.Properties;

namespace Decisions.Silverlight.UI.Controls.PropertyGrid
{
    /// <summary>
    /// The nodes of another context provider that a filter keeps (by path); values go to and come
    /// from it. Ending the edit ends the wrapped provider's edit too when CompleteWrappedContext.
    /// </summary>
    public class FilteredContextProvider : BaseContextProvider
    {
        private readonly Func<IContextProvider, string[], bool> filter;
        private readonly IContextProvider wrapped;

        public FilteredContextProvider(Func<IContextProvider, string[], bool> filter, IContextProvider wrapped, bool editAsDialog)
        {
            this.filter = filter;
            this.wrapped = wrapped;
            CompleteWrappedContext = true;
            ContextID = wrapped == null ? null : wrapped.ContextID;
        }

        public bool CompleteWrappedContext { get; set; }

        public override string[] GetPropertyNames()
        {
            return (wrapped.GetPropertyNames() ?? new string[0]).Where(n => filter(wrapped, n.Split('.'))).ToArray();
        }

        public override Type GetPropertyType(string propertyName)
        {
            return wrapped.GetPropertyType(propertyName);
        }

        public override ContextNode[] GetRootNodes()
        {
            return (wrapped.GetRootNodes() ?? new ContextNode[0]).Where(n => filter(wrapped, new[] { n.Name })).ToArray();
        }

        public override ContextNode[] GetChildrenNodes(string[] path)
        {
            return (wrapped.GetChildrenNodes(path) ?? new ContextNode[0]).Where(n => filter(wrapped, path.Concat(new[] { n.Name }).ToArray())).ToArray();
        }

        public override object GetValue(string propertyName)
        {
            return wrapped.GetValue(propertyName);
        }

        public override object GetValue(string[] path)
        {
            return wrapped.GetValue(path);
        }

        public override void SetValue(string propertyName, object value)
        {
            wrapped.SetValue(propertyName, value);
        }

        public override void SetValue(string[] path, object value)
        {
            wrapped.SetValue(path, value);
        }

        public override T GetEditorConfigurationValue<T>(string[] path, string key)
        {
            return wrapped.GetEditorConfigurationValue<T>(path, key);
        }

        public override void Submit()
        {
            wrapped.Submit();
        }

        public override void EditComplete(EditCompleteType result)
        {
            if (CompleteWrappedContext)
                wrapped.EditComplete(result);
            base.EditComplete(result);
        }
    }
}
