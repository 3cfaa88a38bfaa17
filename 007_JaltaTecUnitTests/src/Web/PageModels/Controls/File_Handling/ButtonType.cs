/*
 * Forms that a file control's trigger can take in page model tests.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public enum ButtonType
    {
        Button,
        Link,
        Clip
    }
}
