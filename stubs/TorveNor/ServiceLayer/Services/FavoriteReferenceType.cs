// Stand-in for the platform's type TorveNor.ServiceLayer.Services.FavoriteReferenceType.
namespace TorveNor.ServiceLayer.Services
{
    public enum FavoriteReferenceType
    {
        Folder,
        Entity,
        Action
    }
}
