// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.SimpleDelegate.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>The code an action runs, with no arguments.</summary>
    public delegate void SimpleDelegate();
}
