// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.GetTitleDescriptionAndFileAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Asks the user for a title, a description and a file (Title, Label) and runs Method on the server with them.</summary>
    public class GetTitleDescriptionAndFileAction : BaseActionType
    {
        public GetTitleDescriptionAndFileAction(string name, string description, InvokeServiceParamMethod<TitleDescriptionAndFile> method, string title, string label, TitleDescriptionAndFile defaultValue, TextType textType)
            : base(name)
        {
            Description = description;
            Method = method;
            Title = title;
            Label = label;
            DefaultValue = defaultValue;
            TextType = textType;
        }

        public InvokeServiceParamMethod<TitleDescriptionAndFile> Method { get; private set; }

        public string Title { get; set; }

        public string Label { get; set; }

        public TitleDescriptionAndFile DefaultValue { get; set; }

        public TextType TextType { get; set; }
    }
}
