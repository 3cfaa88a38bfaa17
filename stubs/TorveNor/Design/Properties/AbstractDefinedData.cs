// Stand-in for the platform's type TorveNor.Design.Properties.AbstractDefinedData.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>One property defined at run time (not by a class): category, name, type and its value.</summary>
    public abstract class AbstractDefinedData
    {
        protected AbstractDefinedData(string category, string name, Type type, bool isList)
        {
            Category = category;
            Name = name;
            Type = type;
            IsList = isList;
        }

        public string Category { get; private set; }

        public string Name { get; private set; }

        public Type Type { get; private set; }

        public bool IsList { get; private set; }

        public abstract object Value { get; set; }
    }
}
