// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationFactories.
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>The factories of the designer's "new" dialog, by the kind of element (an ElementType's name).</summary>
    public static class NewRegistrationFactories
    {
        private static readonly Dictionary<string, List<INewRegistrationFactory>> factories = new Dictionary<string, List<INewRegistrationFactory>>();

        public static void RegisterFactory(string elementType, INewRegistrationFactory factory)
        {
            lock (factories)
            {
                List<INewRegistrationFactory> registered;
                if (!factories.TryGetValue(elementType, out registered))
                {
                    factories[elementType] = registered = new List<INewRegistrationFactory>();
                }
                registered.RemoveAll(f => f.GetType() == factory.GetType());
                registered.Add(factory);
            }
        }

        /// <summary>The factories the dialog offers for a kind of element.</summary>
        public static INewRegistrationFactory[] GetFactories(string elementType)
        {
            lock (factories)
            {
                List<INewRegistrationFactory> registered;
                return factories.TryGetValue(elementType, out registered) ? registered.ToArray() : new INewRegistrationFactory[0];
            }
        }
    }
}
