// Stand-in for the platform's type TorveNor.Net.WCFCallParameterInfo.
using System;

namespace TorveNor.Net
{
    /// <summary>One argument of a service call: its name and type in the operation, and its value.</summary>
    public class WCFCallParameterInfo
    {
        public WCFCallParameterInfo()
        {
        }

        public WCFCallParameterInfo(string name, Type type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; set; }

        public Type Type { get; set; }

        public object Value { get; set; }
    }
}
