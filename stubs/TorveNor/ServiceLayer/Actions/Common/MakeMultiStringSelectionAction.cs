// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.MakeMultiStringSelectionAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Lets the user choose some of Choices and runs Method on the server with them.</summary>
    public class MakeMultiStringSelectionAction : BaseActionType
    {
        public MakeMultiStringSelectionAction(string name, string description, InvokeServiceParamMethod<string[]> method, MakeMultiSelectionType selectionType, string title, string label, string okActionName, string[] initialValues, string[] choices)
            : base(name)
        {
            Description = description;
            Method = method;
            SelectionType = selectionType;
            Title = title;
            Label = label;
            OkActionName = okActionName;
            InitialValues = initialValues;
            Choices = choices;
        }

        public MakeMultiStringSelectionAction(string name, string description, string category, InvokeServiceParamMethod<string[]> method, MakeMultiSelectionType selectionType, string title, string label, string okActionName, string[] initialValues, string[] choices)
            : this(name, description, method, selectionType, title, label, okActionName, initialValues, choices)
        {
            Category = category;
        }

        public InvokeServiceParamMethod<string[]> Method { get; private set; }

        public MakeMultiSelectionType SelectionType { get; set; }

        public string Title { get; set; }

        public string Label { get; set; }

        public string OkActionName { get; set; }

        public string[] InitialValues { get; set; }

        public string[] Choices { get; set; }
    }
}
