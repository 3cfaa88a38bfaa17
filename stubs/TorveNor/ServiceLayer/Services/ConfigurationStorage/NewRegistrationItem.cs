// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationItem.
namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>One choice of the designer's "new" dialog that a factory offers.</summary>
    public class NewRegistrationItem
    {
        public string Id { get; set; }

        public string Kind { get; set; }

        public string Name { get; set; }

        public string SuggestedName { get; set; }

        public NewRegistrationThumbnailType ThumbnailType { get; set; }

        public string ThumbnailKey { get; set; }

        public string ThumbnailColor { get; set; }
    }
}
