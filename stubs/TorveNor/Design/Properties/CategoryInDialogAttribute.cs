// Stand-in for the platform's type TorveNor.Design.Properties.CategoryInDialogAttribute.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>How the editor shows a category of properties: collapsed, in a dialog of its own.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CategoryInDialogAttribute : Attribute
    {
        public CategoryInDialogAttribute(string[] category)
        {
            Category = category ?? new string[0];
        }

        public string[] Category { get; private set; }

        public bool Collapsed { get; set; }

        public bool InDialog { get; set; }
    }
}
