// Stand-in for the platform's type TorveNor.Design.Flow.TruthTableResult.
namespace TorveNor.Design.Flow
{
    /// <summary>The value of one truth table row that matched.</summary>
    public class TruthTableResult
    {
        public TruthTableResult(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
