// Stand-in for the platform's type TorveNor.Design.Flow.Service.Debugging.Samples.SimpleSample.
namespace TorveNor.Design.Flow.Service.Debugging.Samples
{
    public class SimpleSample : ISample
    {
        public SimpleSample(string id, string name, string providerName)
        {
            Id = id;
            Name = name;
            ProviderName = providerName;
        }

        public string Id { get; private set; }

        public string Name { get; private set; }

        public string ProviderName { get; private set; }
    }
}
