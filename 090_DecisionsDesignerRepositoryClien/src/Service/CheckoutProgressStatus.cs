/*
 * Data contracts that report checkout progress. They carry counts of pending, imported and failed
 * resources, plus one status entry for each downloaded, failed or in-progress resource, as
 * CheckoutRepositoryResourcesJob fills them in.
 */
using System.Runtime.Serialization;

namespace Decisions.DesignerRepository.Client.Service
{
    [DataContract]
    public class CheckoutRepositoryResourcesStats
    {
        [DataMember]
        public int ToImport { get; set; }
        [DataMember]
        public int Imported { get; set; }
        [DataMember]
        public ResourceDownloadStatus[] ImportedStatus { get; set; }
        [DataMember]
        public int Error { get; set; }
    }

    [DataContract]
    public class ResourceDownloadStatus
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
