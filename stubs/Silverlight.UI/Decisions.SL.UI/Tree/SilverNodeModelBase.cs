// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.SilverNodeModelBase<T>.
using System.ComponentModel;
using System.Windows;

namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>A node whose child nodes are a tree model of type T (Model).</summary>
    public abstract class SilverNodeModelBase<T> : ISilverNodeModel where T : ISilverTreeModel
    {
        private string label;

        protected SilverNodeModelBase(T model)
        {
            Model = model;
        }

        public T Model { get; private set; }

        public ISilverTreeModel Children
        {
            get { return Model; }
        }

        public string Label
        {
            get { return label; }
            set
            {
                if (label == value)
                    return;
                label = value;
                OnPropertyChanged("Label");
            }
        }

        public ISilverNodeModel ParentNode { get; set; }

        public virtual bool IsSelectable
        {
            get { return true; }
        }

        public virtual Style Style
        {
            get { return null; }
        }

        public virtual Style LeafStyle
        {
            get { return null; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
