// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.GetFileAction.
using TorveNor.Data.DataTypes;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Asks the user for a file (Title, Label) and runs Method on the server with it.</summary>
    public class GetFileAction : BaseActionType
    {
        public GetFileAction(string name, string description, InvokeServiceParamMethod<FileData> method, string category, string title, string label, bool fileRequired)
            : base(name)
        {
            Description = description;
            Method = method;
            Category = category;
            Title = title;
            Label = label;
            FileRequired = fileRequired;
        }

        public InvokeServiceParamMethod<FileData> Method { get; private set; }

        public string Title { get; set; }

        public string Label { get; set; }

        public bool FileRequired { get; set; }
    }
}
