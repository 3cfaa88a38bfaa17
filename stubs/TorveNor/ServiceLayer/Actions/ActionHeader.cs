// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.ActionHeader.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>Data the platform's folder services exchange; the built parts name it only in
    /// service signatures.</summary>
    [DataContract]
    public class ActionHeader
    {
    }
}
