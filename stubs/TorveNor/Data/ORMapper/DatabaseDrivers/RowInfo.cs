// Stand-in for the platform's type TorveNor.Data.ORMapper.DatabaseDrivers.RowInfo.
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Data.ORMapper.DatabaseDrivers
{
    /// <summary>One row of a query's result: a value per column.</summary>
    [DataContract]
    public class RowInfo
    {
        [DataMember]
        public DataPair[] Data { get; set; }
    }
}
