// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.DisplayStringAction.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>An action that shows a text to the user.</summary>
    [DataContract]
    public class DisplayStringAction : BaseActionType
    {
        public DisplayStringAction()
        {
        }

        public DisplayStringAction(string name, string description, string text)
            : base(name)
        {
            Description = description;
            Text = text;
        }

        public DisplayStringAction(string name, string description, string text, bool textIsHtml, bool allowCopy)
            : this(name, description, text)
        {
            TextIsHtml = textIsHtml;
            AllowCopy = allowCopy;
        }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public bool TextIsHtml { get; set; }

        [DataMember]
        public bool AllowCopy { get; set; }
    }
}
