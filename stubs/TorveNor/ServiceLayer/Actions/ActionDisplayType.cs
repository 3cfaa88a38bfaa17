// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.ActionDisplayType.
namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>Where an action is shown.</summary>
    public enum ActionDisplayType
    {
        Normal,
        None,
        Primary,
        Secondary,
        Button,
        Buttons,
        Link,
        ActionLink,
        Page,
        Dialog,
        Modal,
        ModalBehavior,
        Inline,
        Context,
        ContextOnly,
        Menu,
        Header,
        Detail,
        Designer,
        Fluent,
        Regular,
        NonPublic
    }
}
