// Stand-in for the platform's type TorveNor.Design.Properties.ContextPropertyNode.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>A property of a context provider.</summary>
    public class ContextPropertyNode : ContextNode
    {
        public ContextPropertyNode(string name, Type propertyType)
            : base(name)
        {
            PropertyType = propertyType;
        }

        public Type PropertyType { get; private set; }
    }
}
