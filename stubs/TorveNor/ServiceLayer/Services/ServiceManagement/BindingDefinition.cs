// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceManagement.BindingDefinition.
using System;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServiceManagement
{
    /// <summary>The settings of the binding an instance's endpoint of one kind uses.</summary>
    [DataContract]
    [KnownType(typeof(BasicHttpBindingDefinition))]
    [KnownType(typeof(NetNamedBindingDefinition))]
    public abstract class BindingDefinition
    {
        [DataMember]
        public long MaxReceivedMessageSize { get; set; }

        [DataMember]
        public int MaxArrayLength { get; set; }

        [DataMember]
        public TimeSpan ReceiveTimeout { get; set; }
    }
}
