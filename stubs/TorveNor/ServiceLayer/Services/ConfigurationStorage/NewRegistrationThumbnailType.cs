// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationThumbnailType.
namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    /// <summary>How a new-item choice is pictured: an icon or an image.</summary>
    public enum NewRegistrationThumbnailType
    {
        Icon,
        Image
    }
}
