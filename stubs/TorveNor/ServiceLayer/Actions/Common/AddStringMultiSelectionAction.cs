// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.AddStringMultiSelectionAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Lets the user pick any of Choices (check boxes or a list) and runs Method on the server with those picked.</summary>
    public class AddStringMultiSelectionAction : MakeMultiStringSelectionAction
    {
        public AddStringMultiSelectionAction(string name, string description, string category, InvokeServiceParamMethod<string[]> method, MakeMultiSelectionType selectionType, string title, string label, string[] initialValues, string[] choices)
            : base(name, description, category, method, selectionType, title, label, null, initialValues, choices)
        {
        }
    }
}
