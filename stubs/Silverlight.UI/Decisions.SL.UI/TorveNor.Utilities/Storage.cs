// Stand-in for the Silverlight platform's type TorveNor.Utilities.Storage<T1, T2>.
namespace TorveNor.Utilities
{
    /// <summary>Two values kept together.</summary>
    public class Storage<T1, T2>
    {
        public Storage(T1 value1, T2 value2)
        {
            Value1 = value1;
            Value2 = value2;
        }

        public T1 Value1 { get; set; }

        public T2 Value2 { get; set; }
    }
}
