using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.SAML.Service
{
    using System.IO;
    using System.Runtime.Serialization;
    using TorveNor;
    using TorveNor.ServiceLayer.Services.PeerCache;
    using TorveNor.Utilities;

    [Writable]
    [DataContract]
    public class SAMLRequestEvent : NotifyServerEvent
    {
        /// <summary>
        /// The request in a serialized form. Must use the same Serializer as this Class
        /// </summary>
        [WritableValue]
        public byte[] internalRequestData;

        /// <summary>
        /// The full name of the class being serialized in the internalRequestData field. This is used to properly deserialize information.
        /// </summary>
        [WritableValue]
        public string fullTypeName;

        /// <summary>
        /// Parameterless constructor for deserializing the event itself.
        /// </summary>
        public SAMLRequestEvent()
        {
        }
        public SAMLRequestEvent(AbstractSAMLRequest req)
        {
            fullTypeName = req.GetType().FullName;


            // The serializer is built for the runtime type, not the abstract base, so subclass
            // fields survive the copy to peers.
            DataContractSerializer ds = new DataContractSerializer(req.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                ds.WriteObject(stream, req);
                internalRequestData = stream.ToArray();
            }
        }

        public override void Apply(string sourceIp)
        {
            AbstractSAMLRequest req = null;

            // The type is resolved from fullTypeName, so the concrete request class must be
            // loadable on the receiving server or deserialization cannot proceed.
            DataContractSerializer ds = new DataContractSerializer(TypeUtilities.FindTypeByFullName(fullTypeName, true));
            using (MemoryStream stream = new MemoryStream(internalRequestData))
            {
                req = (AbstractSAMLRequest)ds.ReadObject(stream);
            }

            SAMLConstants.LOG.Debug("Applying SAML Request {0} to cluster peer.",
                new object[] { req?.Id ?? "Not Found" });
            // Registering the request lets a response arriving at this server match a request
            // started elsewhere.
            SAMLRequestHolder.Register(req);
        }
    }
}
