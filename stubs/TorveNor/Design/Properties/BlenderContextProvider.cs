// Stand-in for the platform's type TorveNor.Design.Properties.BlenderContextProvider.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Design.Properties
{
    /// <summary>Several contexts shown as one: a property is the first context's that has it.</summary>
    public class BlenderContextProvider : BaseContextProvider
    {
        private readonly List<IContextProvider> providers = new List<IContextProvider>();

        public void AddProvider(IContextProvider provider)
        {
            providers.Add(provider);
        }

        public override string[] GetPropertyNames()
        {
            return providers.SelectMany(p => p.GetPropertyNames()).Distinct().ToArray();
        }

        public override Type GetPropertyType(string propertyName)
        {
            IContextProvider provider = Owner(propertyName);
            return provider == null ? null : provider.GetPropertyType(propertyName);
        }

        public override object GetValue(string propertyName)
        {
            IContextProvider provider = Owner(propertyName);
            return provider == null ? null : provider.GetValue(propertyName);
        }

        public override void SetValue(string propertyName, object value)
        {
            IContextProvider provider = Owner(propertyName);
            if (provider == null)
            {
                throw new ArgumentException("No property " + propertyName + " to set", "propertyName");
            }
            provider.SetValue(propertyName, value);
        }

        public override void EditComplete(EditCompleteType result)
        {
            foreach (IContextProvider provider in providers)
            {
                provider.EditComplete(result);
            }
            base.EditComplete(result);
        }

        private IContextProvider Owner(string propertyName)
        {
            return providers.FirstOrDefault(p => p.GetPropertyNames().Contains(propertyName));
        }
    }
}
