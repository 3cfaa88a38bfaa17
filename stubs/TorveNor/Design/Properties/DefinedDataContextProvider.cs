// Stand-in for the platform's type TorveNor.Design.Properties.DefinedDataContextProvider.
using System;
using System.Linq;

namespace TorveNor.Design.Properties
{
    /// <summary>Properties defined at run time (AbstractDefinedData) as a context.</summary>
    public class DefinedDataContextProvider : BaseContextProvider
    {
        private readonly AbstractDefinedData[] data;

        public DefinedDataContextProvider(AbstractDefinedData[] data)
        {
            this.data = data ?? new AbstractDefinedData[0];
        }

        public override string[] GetPropertyNames()
        {
            return data.Select(d => d.Name).ToArray();
        }

        public override Type GetPropertyType(string propertyName)
        {
            AbstractDefinedData found = Find(propertyName);
            return found == null ? null : found.Type;
        }

        public override object GetValue(string propertyName)
        {
            AbstractDefinedData found = Find(propertyName);
            return found == null ? null : found.Value;
        }

        public override void SetValue(string propertyName, object value)
        {
            AbstractDefinedData found = Find(propertyName);
            if (found == null)
            {
                throw new ArgumentException("No property " + propertyName + " to set", "propertyName");
            }
            found.Value = value;
        }

        private AbstractDefinedData Find(string propertyName)
        {
            return data.FirstOrDefault(d => d.Name == propertyName);
        }
    }
}
