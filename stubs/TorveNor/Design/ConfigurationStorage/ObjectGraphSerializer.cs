// Stand-in for the platform's type TorveNor.Design.ConfigurationStorage.ObjectGraphSerializer.
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage.DataGraph;

namespace TorveNor.Design.ConfigurationStorage
{
    /// <summary>Writes an object graph to bytes and reads it back, as WritableHelper does.</summary>
    public static class ObjectGraphSerializer
    {
        public static byte[] Serialize(object value)
        {
            return WritableHelper.Write(value);
        }

        /// <summary>A deep copy of the object, written and read back.</summary>
        public static T Clone<T>(T value)
        {
            return (T)WritableHelper.Read(WritableHelper.Write(value));
        }

        public static object Deserialize(byte[] data)
        {
            return WritableHelper.Read(data);
        }

        public static T Deserialize<T>(byte[] data, ReferenceUpdatePolicy policy = default(ReferenceUpdatePolicy))
        {
            return WritableHelper.Read<T>(data, policy);
        }
    }
}
