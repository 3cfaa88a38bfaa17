/*
 * Names the two categories an action can have: primary and secondary.
 */
namespace JaltaTec.UnitTests.Web.PageModels.PageControls
{
    public enum ActionCategory
    {
        Primary,
        Secondary
    }
}
