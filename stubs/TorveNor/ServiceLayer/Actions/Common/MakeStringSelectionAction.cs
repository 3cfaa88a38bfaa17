// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.MakeStringSelectionAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Lets the user choose one of Choices and runs Method on the server with the choice.</summary>
    public class MakeStringSelectionAction : BaseActionType
    {
        public MakeStringSelectionAction(string name, string description, InvokeServiceParamMethod<string> method, MakeSelectionType selectionType, string title, string label, string okActionName, string initialValue, string[] choices)
            : base(name)
        {
            Description = description;
            Method = method;
            SelectionType = selectionType;
            Title = title;
            Label = label;
            OkActionName = okActionName;
            InitialValue = initialValue;
            Choices = choices;
        }

        public MakeStringSelectionAction(string name, string description, InvokeServiceParamMethod<string> method, MakeSelectionType selectionType, string title, string label, string okActionName, string initialValue, string[] choices, bool allowEmpty)
            : this(name, description, method, selectionType, title, label, okActionName, initialValue, choices)
        {
            AllowEmpty = allowEmpty;
        }

        public InvokeServiceParamMethod<string> Method { get; private set; }

        public MakeSelectionType SelectionType { get; set; }

        public string Title { get; set; }

        public string Label { get; set; }

        public string OkActionName { get; set; }

        public string InitialValue { get; set; }

        public string[] Choices { get; set; }

        public bool AllowEmpty { get; set; }
    }
}
