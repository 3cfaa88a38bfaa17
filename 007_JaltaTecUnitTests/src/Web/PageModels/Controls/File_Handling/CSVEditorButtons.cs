/*
 * CSV editor buttons that a page model test can refer to by name.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public enum CSVEditorButtons
    {
        MoveUp,
        MoveDown,
        InsertAbove,
        InsertDown,
        Download,
        Remove,
        Refresh,
        Upload,
    }
}
