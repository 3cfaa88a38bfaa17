// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Adorners.IAdornerLayer.
using System.Windows.Controls;

namespace Decisions.Silverlight.UI.Adorners
{
    /// <summary>A layer of adorners over a screen.</summary>
    public interface IAdornerLayer
    {
        UIElementCollection Children { get; }

        void Clear();
    }
}
