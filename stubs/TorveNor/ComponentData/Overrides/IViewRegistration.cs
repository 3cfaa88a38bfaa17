// Stand-in for the platform's type TorveNor.ComponentData.Overrides.IViewRegistration.
using System;
using System.Collections.Generic;

namespace TorveNor.ComponentData.Overrides
{
    /// <summary>
    /// Implemented by a module's web part: for each type (an action, a component), the area
    /// folder where the web host finds its MVC views.
    /// </summary>
    public interface IViewRegistration
    {
        Dictionary<Type, string> GetViewsAreaRegistration();
    }
}
