// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.IDataConsumer.
namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>Something that takes named inputs.</summary>
    public interface IDataConsumer
    {
        DataDescription[] InputData { get; }
    }
}
