// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.IWritable.

namespace TorveNor.Design.ConfigurationStorage
{
    /// <summary>An object that writes the values it keeps outside its [WritableValue] members, and reads them back.</summary>
    public interface IWritable
    {
        void Read(ReadStream stream);

        void Save(WriteStream stream);
    }
}
