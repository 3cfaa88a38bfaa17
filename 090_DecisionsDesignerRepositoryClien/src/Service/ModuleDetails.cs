using System;
using System.Runtime.Serialization;

namespace Decisions.DesignerRepository.Client.Service
{
    /// <summary>
    /// A project an app store offers: its description, who made it, the projects it needs, how many
    /// resources it has, and the folder an install copies (RootFolderId). Categories hold no resources.
    /// </summary>
    [DataContract]
    public class ModuleDetails
    {
        [DataMember]
        public string ModuleName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DescriptionURL { get; set; }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public DateTime CreatedOn { get; set; }

        [DataMember]
        public string[] RequiredProjects { get; set; }

        [DataMember]
        public bool ForceCopy { get; set; }

        [DataMember]
        public bool Category { get; set; }

        [DataMember]
        public int ResourcesCount { get; set; }

        [DataMember]
        public string RootFolderId { get; set; }
    }
}
