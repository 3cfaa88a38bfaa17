// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.Samples.SampleDataRegistration.
using System.Collections.Concurrent;
using System.Linq;

namespace TorveNor.Design.Flow.Service.Debugging.Samples
{
    /// <summary>The registered sample data providers, by name.</summary>
    public static class SampleDataRegistration
    {
        private static readonly ConcurrentDictionary<string, ISampleDataProvider> providers = new ConcurrentDictionary<string, ISampleDataProvider>();

        public static void RegisterSampleProvider(ISampleDataProvider provider)
        {
            providers[provider.Name] = provider;
        }
    }
}
