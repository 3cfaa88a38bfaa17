// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.UserContextHolder.
using System.Collections.Generic;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>
    /// The user contexts the current thread works for, innermost last. With none registered, the
    /// thread works for the system.
    /// </summary>
    public static class UserContextHolder
    {
        [System.ThreadStatic]
        private static List<AbstractUserContext> contexts;

        private static List<AbstractUserContext> Contexts
        {
            get { return contexts ?? (contexts = new List<AbstractUserContext>()); }
        }

        /// <summary>Registers the context; disposing what it returns unregisters it again.</summary>
        public static DisposableUserContext Register(AbstractUserContext userContext)
        {
            Contexts.Add(userContext);
            return new DisposableUserContext(userContext);
        }

        private class Registration : System.IDisposable
        {
            private readonly AbstractUserContext userContext;

            public Registration(AbstractUserContext userContext)
            {
                this.userContext = userContext;
            }

            public void Dispose()
            {
                UnRegister(userContext);
            }
        }

        public static void UnRegister(AbstractUserContext userContext)
        {
            UnRegister(userContext, false);
        }

        /// <summary>Removes the context; with <paramref name="all"/>, every registration of it.</summary>
        public static void UnRegister(AbstractUserContext userContext, bool all)
        {
            int index;
            while ((index = Contexts.LastIndexOf(userContext)) >= 0)
            {
                Contexts.RemoveAt(index);
                if (!all)
                {
                    break;
                }
            }
        }

        public static AbstractUserContext GetCurrent()
        {
            return Contexts.Count > 0 ? Contexts[Contexts.Count - 1] : new SystemUserContext();
        }

        public static AbstractUserContext GetCurrentUserContext()
        {
            return GetCurrent();
        }

        public static AbstractUserContext GetRootUserContext()
        {
            return Contexts.Count > 0 ? Contexts[0] : new SystemUserContext();
        }

        public static void Clear()
        {
            Contexts.Clear();
        }

        /// <summary>The caller's address; calls reach this host from this machine.</summary>
        public static string GetCallerIpAddress()
        {
            return "127.0.0.1";
        }
    }
}
