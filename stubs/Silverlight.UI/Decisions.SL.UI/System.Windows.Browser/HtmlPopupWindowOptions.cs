// Stand-in for the Silverlight type System.Windows.Browser.HtmlPopupWindowOptions.
namespace System.Windows.Browser
{
    /// <summary>How a popup window looks.</summary>
    public class HtmlPopupWindowOptions
    {
        public HtmlPopupWindowOptions()
        {
            Toolbar = true;
            Menubar = true;
        }

        public bool Toolbar { get; set; }

        public bool Menubar { get; set; }
    }
}
