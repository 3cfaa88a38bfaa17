// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Adorners.IAdornerLayerProvider.
using System.Windows;

namespace Decisions.Silverlight.UI.Adorners
{
    /// <summary>A screen that has adorner layers, by id.</summary>
    public interface IAdornerLayerProvider
    {
        T CreateAdornerLayer<T>(string id) where T : FrameworkElement, IAdornerLayer, new();

        IAdornerLayer GetAdornerLayer(string id);
    }
}
