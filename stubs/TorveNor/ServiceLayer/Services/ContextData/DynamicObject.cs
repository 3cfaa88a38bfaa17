// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ContextData.DynamicObject.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ContextData
{
    /// <summary>A value of flow data made of named values (Data) rather than of a type.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.ContextData")]
    public class DynamicObject
    {
        [DataMember]
        public DataPair[] Data { get; set; }
    }
}
