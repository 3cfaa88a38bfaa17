// Stand-in for the platform's type TorveNor.Design.Properties.CategoryClassificationAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>Orders the property categories of a type in its editor.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CategoryClassificationAttribute : Attribute
    {
        public CategoryClassificationAttribute(int order, params string[] categories)
        {
            Order = order;
            Categories = categories;
        }

        public int Order { get; private set; }

        public string[] Categories { get; private set; }
    }
}
