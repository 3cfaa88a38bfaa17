// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.EditSuccessEventHandler.
using TorveNor.Design.Properties;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>The code an edit runs once the user saved it, with the context provider edited.</summary>
    public delegate void EditSuccessEventHandler(IContextProvider sender);
}
