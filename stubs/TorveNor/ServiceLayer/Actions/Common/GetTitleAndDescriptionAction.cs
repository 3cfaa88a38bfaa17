// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.GetTitleAndDescriptionAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Asks the user for a title and a description (Title, Label, DefaultValue) and runs Method on the server with them.</summary>
    public class GetTitleAndDescriptionAction : BaseActionType
    {
        public GetTitleAndDescriptionAction(string name, string description, InvokeServiceParamMethod<TitleAndDescription> method, string title, string label = null, TitleAndDescription defaultValue = null)
            : base(name)
        {
            Description = description;
            Method = method;
            Title = title;
            Label = label;
            DefaultValue = defaultValue;
        }

        public GetTitleAndDescriptionAction(string name, string description, string category, InvokeServiceParamMethod<TitleAndDescription> method, string title, string label = null, TitleAndDescription defaultValue = null)
            : this(name, description, method, title, label, defaultValue)
        {
            Category = category;
        }

        public GetTitleAndDescriptionAction(string name, string description, InvokeServiceParamMethod<TitleAndDescription> method, string title, string label, TitleAndDescription defaultValue, TextType textType)
            : this(name, description, method, title, label, defaultValue)
        {
            TextType = textType;
        }

        public GetTitleAndDescriptionAction(string name, string description, string category, InvokeServiceParamMethod<TitleAndDescription> method, string title, string label, TitleAndDescription defaultValue, TextType textType)
            : this(name, description, category, method, title, label, defaultValue)
        {
            TextType = textType;
        }

        public InvokeServiceParamMethod<TitleAndDescription> Method { get; private set; }

        public TextType TextType { get; set; }

        /// <summary>Whether the user must give a title (and, below, a description).</summary>
        public bool EnsureTitleNotEmpty { get; set; }

        public bool EnsureDescriptionNotEmpty { get; set; }

        public string Title { get; set; }

        public string Label { get; set; }

        public TitleAndDescription DefaultValue { get; set; }

        public string OkActionName { get; set; }

        public string CancelActionName { get; set; }
    }
}
