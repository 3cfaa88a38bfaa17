// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.DisplayMethodReturnAction.
using System;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Runs Method on the server for the entity and shows the text it returns.</summary>
    public class DisplayMethodReturnAction : BaseActionType
    {
        public DisplayMethodReturnAction(string name, string description, Func<AbstractUserContext, string, string> method)
            : base(name)
        {
            Description = description;
            Method = method;
        }

        public Func<AbstractUserContext, string, string> Method { get; private set; }
    }
}
