// Stand-in for the Silverlight UI library's running of actions (Decisions.Silverlight.UI.Actions).
using System;
using Decisions.Silverlight.UI.Actions.Interfaces;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.Silverlight.UI.Actions
{
    /// <summary>
    /// Runs an action as the portal does: the client-side handler that the action's
    /// SilverLightActionHandler names (an assembly-qualified type name) is made and executed.
    /// </summary>
    public static class ActionRunner
    {
        /// <summary>The handler class the action names, or null when the action names none.</summary>
        public static Type GetHandlerType(BaseActionType action)
        {
            if (action == null || action.SilverLightActionHandler == null || string.IsNullOrEmpty(action.SilverLightActionHandler.HandlerTypeName))
                return null;
            Type type = Type.GetType(action.SilverLightActionHandler.HandlerTypeName, false);
            if (type == null)
                throw new InvalidOperationException("The action handler '" + action.SilverLightActionHandler.HandlerTypeName + "' of action '" + action.Name + "' was not found.");
            if (!typeof(IActionHandler).IsAssignableFrom(type))
                throw new InvalidOperationException("'" + type.FullName + "' is not an action handler.");
            return type;
        }

        public static IActionHandler Run(BaseActionType action, string entityId, string entityTypeName, string folderId)
        {
            Type type = GetHandlerType(action);
            if (type == null)
                throw new InvalidOperationException("Action '" + (action == null ? null : action.Name) + "' has no client-side handler.");
            IActionHandler handler = (IActionHandler)Activator.CreateInstance(type);
            handler.Execute(SilverServices.Context, action, entityId, entityTypeName, folderId);
            return handler;
        }
    }
}
