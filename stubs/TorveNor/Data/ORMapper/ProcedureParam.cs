// Stand-in for the platform's type TorveNor.Data.ORMapper.ProcedureParam.
using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>A named value passed to a stored procedure (as @name).</summary>
    public class ProcedureParam
    {
        public ProcedureParam(string name, object value)
            : this(name, value, value != null ? value.GetType() : typeof(object))
        {
        }

        public ProcedureParam(string name, object value, Type type)
        {
            Name = name;
            Value = value;
            Type = type;
        }

        public string Name { get; set; }

        public object Value { get; set; }

        public Type Type { get; set; }
    }
}
