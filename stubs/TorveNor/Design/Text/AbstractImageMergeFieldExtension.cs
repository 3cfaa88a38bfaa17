// Stand-in for the platform's type TorveNor.Design.Text.AbstractImageMergeFieldExtension.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Text
{
    /// <summary>
    /// A merge field of a document that renders an image of the merge data, under its Name in the
    /// designer's list of image fields.
    /// </summary>
    public abstract class AbstractImageMergeFieldExtension : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public abstract string Name { get; }

        /// <summary>The image (PNG, GIF or JPEG bytes) for the document's merge data.</summary>
        public abstract byte[] GetImage(DataPair[] data);

        /// <summary>One Fatal issue for each [RequiredProperty] that has no value (null, "" or an empty list).</summary>
        public virtual ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                RequiredPropertyAttribute required = property.GetCustomAttribute<RequiredPropertyAttribute>();
                if (required == null || !property.CanRead || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object value = property.GetValue(this);
                if (value == null || (value is string && ((string)value).Length == 0) || (value is ICollection && ((ICollection)value).Count == 0))
                {
                    issues.Add(new ValidationIssue(this, required.Message, null, BreakLevel.Fatal, property.Name));
                }
            }
            return issues.ToArray();
        }

        /// <summary>
        /// Issues with a data path that a property names. This stand-in holds no document and so
        /// no list of its merge data: it finds no issue with any path.
        /// </summary>
        protected ValidationIssue[] GetValidationIssuesForDataPath(string dataPath, string propertyName, Type type)
        {
            return new ValidationIssue[0];
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
