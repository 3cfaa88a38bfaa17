// Stand-in for the platform's type TorveNor.Design.Properties.PropertyClassificationAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>Where a property shows in the designer: its name, categories and order.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class | AttributeTargets.Parameter, AllowMultiple = false)]
    public class PropertyClassificationAttribute : Attribute
    {
        public PropertyClassificationAttribute(string category, int sequenceInCategory = 0)
            : this(new[] { category }, sequenceInCategory)
        {
        }

        public PropertyClassificationAttribute(int order, string name, params string[] categories)
            : this(categories, name, order)
        {
        }

        public PropertyClassificationAttribute(string[] classifications, int index = 0)
            : this(classifications, null, index)
        {
        }

        public PropertyClassificationAttribute(string[] classifications, string name, int index = 0)
        {
            Classifications = classifications ?? new string[0];
            Name = name;
            Order = index;
        }

        public string[] Classifications { get; private set; }

        public string Name { get; private set; }

        public int Order { get; private set; }

        /// <summary>The name the property is shown under (Name).</summary>
        public string OverridePropertyName
        {
            get { return Name; }
        }

        /// <summary>The attribute on a member, or null.</summary>
        public static PropertyClassificationAttribute Of(System.Reflection.MemberInfo member)
        {
            return member == null ? null : (PropertyClassificationAttribute)GetCustomAttribute(member, typeof(PropertyClassificationAttribute), true);
        }
    }
}
