// Stand-in for the platform's type TorveNor.ServiceLayer.EntityImageType.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer
{
    /// <summary>Which image of an entity a client asks for; the built parts name it only in service
    /// signatures.</summary>
    [DataContract]
    public enum EntityImageType
    {
    }
}
