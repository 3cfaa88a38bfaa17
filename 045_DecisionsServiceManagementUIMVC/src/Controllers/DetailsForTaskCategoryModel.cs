/*
 * Holds a folder id and a control id, both starting as empty strings.
 */
using System.Web;

namespace Decisions.ServiceManagement.UI.MVC.Controllers
{
    public class DetailsForTaskCategoryModel
    {
        public string FolderId = string.Empty;
        public string ControlId = string.Empty;
    }
}
