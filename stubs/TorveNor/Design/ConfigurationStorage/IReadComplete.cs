// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.IReadComplete.
namespace TorveNor.Design.ConfigurationStorage
{
    /// <summary>An object that WritableHelper tells once it has read it back.</summary>
    public interface IReadComplete
    {
        void ReadComplete();
    }
}
