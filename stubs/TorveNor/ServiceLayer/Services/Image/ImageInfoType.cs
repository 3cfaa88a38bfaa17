// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Image.ImageInfoType.
namespace TorveNor.ServiceLayer.Services.Image
{
    /// <summary>Where an image comes from: one of the platform's image files, a URL, a PNG.</summary>
    public enum ImageInfoType
    {
        ImageFile,
        URL,
        PNG
    }
}
