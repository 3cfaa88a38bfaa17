// Stand-in for the platform's type TorveNor.Utilities.Data.AbstractDataReference.
namespace TorveNor.Utilities.Data
{
    /// <summary>A value that stands for other data (a reference to it), read with GetValue where the data itself is wanted.</summary>
    public abstract class AbstractDataReference
    {
        public abstract object GetValue();
    }
}
