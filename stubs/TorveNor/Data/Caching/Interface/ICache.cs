// Stand-in for the platform's type TorveNor.Data.Caching.Interface.ICache<T>.
namespace TorveNor.Data.Caching.Interface
{
    /// <summary>A named cache of values by key.</summary>
    public interface ICache<T>
    {
        void Put(string key, T value);

        T[] GetAll();
    }
}
