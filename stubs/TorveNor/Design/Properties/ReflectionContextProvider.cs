// Stand-in for the platform's type TorveNor.Design.Properties.ReflectionContextProvider.
using System;
using System.Linq;
using System.Reflection;

namespace TorveNor.Design.Properties
{
    /// <summary>The public properties of an object (its Target), not marked [PropertyHidden], as a context.</summary>
    public class ReflectionContextProvider : BaseContextProvider
    {
        public ReflectionContextProvider(object target)
        {
            Target = target;
        }

        public object Target { get; private set; }

        public override string[] GetPropertyNames()
        {
            return Properties().Select(p => p.Name).ToArray();
        }

        public override Type GetPropertyType(string propertyName)
        {
            PropertyInfo property = Find(propertyName);
            return property == null ? null : property.PropertyType;
        }

        public override object GetValue(string propertyName)
        {
            PropertyInfo property = Find(propertyName);
            return property == null || !property.CanRead ? null : property.GetValue(Target, null);
        }

        public override void SetValue(string propertyName, object value)
        {
            PropertyInfo property = Find(propertyName);
            if (property == null || !property.CanWrite)
            {
                throw new ArgumentException("No property " + propertyName + " to set", "propertyName");
            }
            property.SetValue(Target, value, null);
        }

        private PropertyInfo[] Properties()
        {
            return Target == null
                ? new PropertyInfo[0]
                : Target.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                    .Where(p => p.GetIndexParameters().Length == 0 && !p.GetCustomAttributes(true).Any(a => a.GetType().Name == "PropertyHiddenAttribute"))
                    .ToArray();
        }

        private PropertyInfo Find(string propertyName)
        {
            return Properties().FirstOrDefault(p => p.Name == propertyName);
        }
    }
}
