// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.MakeStringSelectionSearchAction.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Gives the choices for the text the user searches for.</summary>
    public delegate string[] SearchStringsMethod(AbstractUserContext userContext, string entityId, string searchText);

    /// <summary>
    /// Lets the user search (Search gives the choices for a text) and choose one of the choices;
    /// Method runs on the server with the chosen one's index.
    /// </summary>
    public class MakeStringSelectionSearchAction : BaseActionType
    {
        public MakeStringSelectionSearchAction(string name, string description, InvokeServiceParamMethod<string> method, SearchStringsMethod search, string title, string label, string okActionName, string initialValue, string[] choices)
            : base(name)
        {
            Description = description;
            Method = method;
            Search = search;
            Title = title;
            Label = label;
            OkActionName = okActionName;
            InitialValue = initialValue;
            Choices = choices;
        }

        public InvokeServiceParamMethod<string> Method { get; private set; }

        public SearchStringsMethod Search { get; private set; }

        public string Title { get; set; }

        public string Label { get; set; }

        public string OkActionName { get; set; }

        public string InitialValue { get; set; }

        public string[] Choices { get; set; }
    }
}
