// Stand-in for the platform's type TorveNor.ServiceLayer.IInitializable.
namespace TorveNor.ServiceLayer
{
    /// <summary>A module's start-up hook, run once when the platform starts the module.</summary>
    public interface IInitializable
    {
        void Initialize();
    }
}
