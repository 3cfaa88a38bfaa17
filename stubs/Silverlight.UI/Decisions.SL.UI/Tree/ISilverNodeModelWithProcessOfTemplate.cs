// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Tree.ISilverNodeModelWithProcessOfTemplate.
using System.Collections.Generic;
using System.Windows;

namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>A node that is handed the named elements (TemplateChildren) of its view's template.</summary>
    public interface ISilverNodeModelWithProcessOfTemplate
    {
        string[] TemplateChildren { get; }

        void ProcessTemplate(IDictionary<string, DependencyObject> templateChildren);
    }
}
