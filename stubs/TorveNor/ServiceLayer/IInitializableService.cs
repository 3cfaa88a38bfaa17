// Stand-in for the platform's type TorveNor.ServiceLayer.IInitializableService.
namespace TorveNor.ServiceLayer
{
    /// <summary>A registered service that the platform initializes when it hosts the service.</summary>
    public interface IInitializableService
    {
        void Initialize();
    }
}
