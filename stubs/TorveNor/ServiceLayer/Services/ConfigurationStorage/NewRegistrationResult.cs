// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationResult.
namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>What a factory made: the kind of thing ("folder", "flow", ...) and its id.</summary>
    public class NewRegistrationResult
    {
        public NewRegistrationResult(string kind, string id)
        {
            Kind = kind;
            Id = id;
        }

        public string Kind { get; private set; }

        public string Id { get; private set; }
    }
}
