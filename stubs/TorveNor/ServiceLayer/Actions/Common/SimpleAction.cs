// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.SimpleAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Runs code on the server for the entity the action is offered on.</summary>
    public class SimpleAction : BaseActionType
    {
        public SimpleAction(string name, string description, InvokeServiceMethod method)
            : base(name)
        {
            Description = description;
            Method = method;
        }

        public SimpleAction(string name, string description, string category, InvokeServiceMethod method)
            : this(name, description, method)
        {
            Category = category;
        }

        public SimpleAction(string name, string description, SimpleDelegate method)
            : this(name, description, method == null ? null : new InvokeServiceMethod((context, id) => method()))
        {
        }

        public InvokeServiceMethod Method { get; private set; }
    }
}
