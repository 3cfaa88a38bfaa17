// Stand-in for the platform's type TorveNor.Design.Properties.CompositeContextProvider.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Design.Properties
{
    /// <summary>Named contexts shown as one; a property is named "context name.property name".</summary>
    public class CompositeContextProvider : BaseContextProvider
    {
        private readonly List<KeyValuePair<string, IContextProvider>> providers = new List<KeyValuePair<string, IContextProvider>>();

        public void AddProvider(string name, IContextProvider provider)
        {
            providers.Add(new KeyValuePair<string, IContextProvider>(name, provider));
        }

        public IContextProvider GetProvider(string name)
        {
            return providers.Where(p => p.Key == name).Select(p => p.Value).FirstOrDefault();
        }

        public override string[] GetPropertyNames()
        {
            return providers.SelectMany(p => p.Value.GetPropertyNames().Select(n => p.Key + "." + n)).ToArray();
        }

        public override Type GetPropertyType(string propertyName)
        {
            string name;
            IContextProvider provider = Owner(propertyName, out name);
            return provider == null ? null : provider.GetPropertyType(name);
        }

        public override object GetValue(string propertyName)
        {
            string name;
            IContextProvider provider = Owner(propertyName, out name);
            return provider == null ? null : provider.GetValue(name);
        }

        public override void SetValue(string propertyName, object value)
        {
            string name;
            IContextProvider provider = Owner(propertyName, out name);
            if (provider == null)
            {
                throw new ArgumentException("No property " + propertyName + " to set", "propertyName");
            }
            provider.SetValue(name, value);
        }

        public override void EditComplete(EditCompleteType result)
        {
            foreach (KeyValuePair<string, IContextProvider> provider in providers)
            {
                provider.Value.EditComplete(result);
            }
            base.EditComplete(result);
        }

        private IContextProvider Owner(string propertyName, out string name)
        {
            foreach (KeyValuePair<string, IContextProvider> provider in providers)
            {
                if (propertyName.StartsWith(provider.Key + ".", StringComparison.Ordinal))
                {
                    name = propertyName.Substring(provider.Key.Length + 1);
                    return provider.Value;
                }
            }
            name = null;
            return null;
        }
    }
}
