// Stand-in for the platform's type TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor.
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.Service.Edit
{
    /// <summary>The data a rule step can be anchored on, with the path it is anchored on (a rule designer answer).</summary>
    [DataContract]
    public class DataDescriptionsAndAnchor
    {
    }
}
