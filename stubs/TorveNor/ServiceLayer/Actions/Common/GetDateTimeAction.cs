// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.GetDateTimeAction.
using System;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Asks the user for a date and time (Title, Label, DefaultValue) and runs Method on the server with it.</summary>
    public class GetDateTimeAction : BaseActionType
    {
        public GetDateTimeAction(string name, string description, string category, InvokeServiceParamMethod<DateTime> method, string title, string label, DateTime defaultValue)
            : base(name)
        {
            Description = description;
            Category = category;
            Method = method;
            Title = title;
            Label = label;
            DefaultValue = defaultValue;
        }

        public InvokeServiceParamMethod<DateTime> Method { get; private set; }

        public string Title { get; set; }

        public string Label { get; set; }

        public DateTime DefaultValue { get; set; }
    }
}
