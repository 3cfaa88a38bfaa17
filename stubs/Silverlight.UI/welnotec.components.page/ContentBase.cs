// Stand-in for the Welnotec page components' type Welnotec.Components.ContentBase<T>.
using System.Windows;
using Decisions.Silverlight.UI.Forms;

namespace Welnotec.Components
{
    /// <summary>A form component whose content is a control of type T (TypedContent), of a default size.</summary>
    public class ContentBase<T> : SilverFormComponentBase where T : FrameworkElement, new()
    {
        public ContentBase(Size defaultSize)
        {
            TypedContent = new T();
            Content = TypedContent;
            Width = defaultSize.Width;
            Height = defaultSize.Height;
        }

        public T TypedContent { get; private set; }
    }
}
