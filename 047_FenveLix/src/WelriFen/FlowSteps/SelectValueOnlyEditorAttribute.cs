/*
 * Marks a property for a designer editor named by an assembly-qualified string, and supplies that
 * editor a new dictionary holding only "type" set to "input", whatever the target or member.
 */
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Contracts;

namespace WelriFen.FlowSteps
{
    public class SelectValueOnlyEditorAttribute : PropertyEditorDataProviderAttribute
    {
        /// <summary>
        /// The editor is named as a string, so renaming that type or assembly breaks it without any
        /// compile error.
        /// </summary>
        public SelectValueOnlyEditorAttribute() : base("Welnotec.Designers.Common.Mapping.Editors.DataDescriptionPathEditor, welnotec.designer, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")
        {
        }

        public override Dictionary<string, object> GetEditorData(object target, MemberInformation member)
        {
            var result = new Dictionary<string, object>();


            result["type"] = "input";

            return result;

        }

    }
}
