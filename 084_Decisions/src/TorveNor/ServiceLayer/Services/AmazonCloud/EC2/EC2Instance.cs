/*
 * Defines plain data-contract types for EC2-related data: a tag as a name and value pair, an
 * owner's display name and ID, and a security group's identifiers and description. They only carry
 * values; apart from a convenience constructor on the tag pair, they have no behavior.
 */
using System;
using System.Runtime.Serialization;

using TorveNor;
using TorveNor.ServiceLayer.Services.AmazonCloud.EC2;

using GarvoMex.AmazonAWS.EC2;

using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ConfigurationStorage;
using Amazon;
using Amazon.Runtime;
using Amazon.EC2;
using Amazon.EC2.Model;
using TorveNor.ServiceLayer;
using Decisions.AWS.AccountHandling;

namespace TorveNor.ServiceLayer.Services.AmazonCloud.EC2
{
    /// <summary>
    /// Marked Serializable as well as DataContract, so serializers that require that attribute can
    /// also handle it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TagNameValuePair
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Value { get; set; }
        public TagNameValuePair() { }
        public TagNameValuePair(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
    [DataContract]
    public class OwnerData
    {
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string Id { get; set; }
    }

    [DataContract]
    public class AWSSecurityGroup
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string GroupId { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        /// <summary>
        /// With no explicit Name on DataMember, the contract uses this exact member name, so
        /// renaming it changes the serialized form.
        /// </summary>
        [DataMember]
        public string OvnerId { get; set; }

        [DataMember]
        public string VpcId { get; set; }
    }
}
