// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.PropertyGrid.EditorBase.
using System;
using System.Windows.Controls;
using TorveNor.Design.Properties;

namespace Decisions.Silverlight.UI.Controls.PropertyGrid
{
    /// <summary>
    /// The editor of one property of a context provider: it reads the value (GetValue; ReadValue
    /// runs when it is to show it again) and writes it (SetValue).
    /// </summary>
    public class EditorBase : UserControl
    {
        public IContextProvider Provider { get; private set; }

        public PropertyNodeInformation Node { get; private set; }

        public virtual PropertyEditorLabelPlacement LabelPlacement
        {
            get { return PropertyEditorLabelPlacement.Left; }
        }

        /// <summary>Shows the editor for the property; reads its value.</summary>
        public void SetEditedProperty(IContextProvider provider, PropertyNodeInformation node)
        {
            Provider = provider;
            Node = node;
            ReadValue();
        }

        public virtual void ReadValue()
        {
        }

        public T GetValue<T>()
        {
            if (Provider == null || Node == null)
                return default(T);
            object value = Provider.GetValue(Node.Path);
            return value is T ? (T)value : default(T);
        }

        public void SetValue(object value)
        {
            if (Provider == null || Node == null)
                throw new InvalidOperationException("The editor edits no property.");
            Provider.SetValue(Node.Path, value);
            ReadValue();
        }
    }
}
