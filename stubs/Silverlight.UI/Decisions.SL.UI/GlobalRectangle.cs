// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.GlobalRectangle.
using System.Windows;

namespace Decisions.Silverlight.UI
{
    /// <summary>The area of an element, to be read relative to any other element (GetRect).</summary>
    public class GlobalRectangle
    {
        public GlobalRectangle(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; private set; }

        public Rect GetRect(UIElement relativeTo)
        {
            Size size = Element.RenderSize;
            Point topLeft = new GlobalPoint(Element, new Point(0, 0)).GetPoint(relativeTo);
            return new Rect(topLeft, size);
        }
    }
}
