// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.ActionRefreshScope.
namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>What a client refreshes once an action has run.</summary>
    public enum ActionRefreshScope
    {
        None,
        Self,
        Current,
        Selected,
        Entity,
        Folder,
        ParentFolder,
        PARENT,
        Tree,
        Root,
        Page,
        Portal,
        Global,
        All,
        Entire,
        Menu,
        New,
        Assignments,
        OnlyTask,
        KeepSheet,
        FormAndGrid
    }
}
