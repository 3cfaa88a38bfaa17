/*
 * Holds a text area's label and value, a flag for whether the value is HTML, and a flag for
 * whether it is the last item, each in its own backing field.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace Decisions.Web.Host.CMS
{
    public class TextArea
    {
        private bool _isHtml;
        public bool IsHtml
        {
            get { return _isHtml; }
            set { _isHtml = value; }
        }
        private string _value;
        public string Value
        {
            get { return _value; }
            // Stored as given, with no check or trimming, so null or empty comes back unchanged.
            set { _value = value; }
        }
        private string _label;
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }
        private bool _isLast;
        public bool IsLast
        {
            get { return _isLast; }
            set { _isLast = value; }
        }
    }
}
