// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.IBeforeWrite.
namespace TorveNor.Design.ConfigurationStorage
{
    /// <summary>An object that WritableHelper tells before it writes it.</summary>
    public interface IBeforeWrite
    {
        void BeforeWrite();
    }
}
