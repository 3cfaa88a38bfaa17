/*
 * Holds four settable layout values for a grid cell: maximum, minimum and requested sizes, plus a
 * resize type; nothing here checks or relates them.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class GridCellLayout
    {
        public int MaxSize
        {
            get;
            set;
        }

        public int MinSize
        {
            get;
            set;
        }

        public int RequestedSize
        {
            get;
            set;
        }

        public ResizeType resizeType
        {
            get;
            set;
        }
    }
}
