// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Forms.SilverFormComponentBase.
using System.ComponentModel;
using System.Reflection;
using System.Windows.Controls;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.Silverlight.UI.Forms
{
    /// <summary>
    /// A component of a form or page: the surface that holds it reads its stored settings into it
    /// (Read: its [WritableValue] properties), starts it (Initialize) and gives it the size it asks
    /// for (RequestedWidth/RequestedHeight); it runs in the designer or live (EnvironmentState) and
    /// tells of changed settings (PropertyChanged).
    /// </summary>
    public class SilverFormComponentBase : UserControl, INotifyPropertyChanged
    {
        private double requestedWidth = double.NaN;
        private double requestedHeight = double.NaN;
        private SilverEnvironmentState environmentState = SilverEnvironmentState.Runtime;

        public string ComponentName { get; set; }

        public virtual SilverEnvironmentState EnvironmentState
        {
            get { return environmentState; }
            set { environmentState = value; }
        }

        /// <summary>Whether the component is shown in a designer (not live).</summary>
        public bool IsInDesignMode
        {
            get { return EnvironmentState == SilverEnvironmentState.Design || EnvironmentState == SilverEnvironmentState.Preview; }
        }

        /// <summary>Sets the component's stored settings: each [WritableValue] property from the value stored under its name.</summary>
        public virtual void Read(ReadStream stream)
        {
            if (stream == null)
                return;
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite || !property.IsDefined(typeof(WritableValueAttribute), true) || !stream.ContainsValue(property.Name))
                    continue;
                object value = stream.GetValue<object>(property.Name);
                if (value == null || property.PropertyType.IsInstanceOfType(value))
                    property.SetValue(this, value, null);
            }
        }

        public virtual void Initialize()
        {
        }

        public virtual double RequestedWidth
        {
            get { return requestedWidth; }
            set
            {
                requestedWidth = value;
                Width = value;
                OnPropertyChanged("RequestedWidth");
            }
        }

        public virtual double RequestedHeight
        {
            get { return requestedHeight; }
            set
            {
                requestedHeight = value;
                Height = value;
                OnPropertyChanged("RequestedHeight");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
                PropertyChanged(sender, e);
        }
    }
}
