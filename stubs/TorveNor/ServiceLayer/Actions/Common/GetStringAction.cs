// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.GetStringAction.
namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>
    /// Asks the user for a text (Title, Label, DefaultValue) and runs Method on the server with it;
    /// OkActionName and CancelActionName name the dialog's buttons (no button where null).
    /// </summary>
    public class GetStringAction : BaseActionType
    {
        public GetStringAction(string name, string description, InvokeServiceParamMethod<string> method, string title, string label, string defaultValue, GetTextType textType = GetTextType.ShortText)
            : base(name)
        {
            Description = description;
            Method = method;
            Title = title;
            Label = label;
            DefaultValue = defaultValue;
            TextType = textType;
        }

        public GetStringAction(string name, string description, InvokeServiceParamMethod<string> method, string title, string label)
            : this(name, description, method, title, label, null)
        {
        }

        public GetStringAction(string name, string description, string category, InvokeServiceParamMethod<string> method, string title, string label, string defaultValue = null, GetTextType textType = GetTextType.ShortText)
            : this(name, description, method, title, label, defaultValue, textType)
        {
            Category = category;
        }

        public InvokeServiceParamMethod<string> Method { get; private set; }

        public string Title { get; set; }

        public string Label { get; set; }

        public string DefaultValue { get; set; }

        /// <summary>Whether the answer may not be empty.</summary>
        public bool EnforceNotEmptyRule { get; set; }

        public GetTextType TextType { get; set; }

        public string OkActionName { get; set; }

        /// <summary>Whether the action is offered only where the user's search for actions matches it.</summary>
        public bool Filtered { get; set; }

        public string CancelActionName { get; set; }
    }
}
