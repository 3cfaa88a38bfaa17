// Stand-in for the platform's type TorveNor.Design.Flow.KeyValueDictionary.
namespace TorveNor.Design.Flow
{
    /// <summary>Values read and written by name (a step's start data is one).</summary>
    public abstract class KeyValueDictionary
    {
        public abstract object this[string name] { get; set; }
    }
}
