// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Image.ImageInfo.
namespace TorveNor.ServiceLayer.Services.Image
{
    /// <summary>An image the designer or portal shows.</summary>
    public class ImageInfo
    {
        public ImageInfoType ImageType { get; set; }

        public string ImageId { get; set; }

        public string ImageUrl { get; set; }
    }
}
