// Stand-in for the platform's type TorveNor.Core.IModuleWebContent.
namespace TorveNor.Core
{
    /// <summary>Marks a module's class that serves web content through the platform's web host.</summary>
    public interface IModuleWebContent
    {
    }
}
