// Stand-in for the platform's type TorveNor.ServiceLayer.IDoNotIndexEntity.
namespace TorveNor.ServiceLayer
{
    /// <summary>An entity whose content the platform's search does not index.</summary>
    public interface IDoNotIndexEntity
    {
        bool DoNotIndexContent { get; set; }
    }
}
