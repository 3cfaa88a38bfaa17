// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Contexts.IDesignerHeader.
using System;

namespace Decisions.Silverlight.UI.Contexts
{
    /// <summary>A part shown over a designer's surface, whose changes make the design dirty.</summary>
    public interface IDesignerHeader
    {
        event Action<IDesignerHeader> SomethingChanged;
    }
}
