using System;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.DesignerRepository.Client
{
    /// <summary>
    /// One resource (an entity) of a project on the server: its id and type, its name and folder
    /// path, and the revision it was last changed at, by whom and on which machine.
    /// </summary>
    [Writable]
    [DataContract]
    public class ModuleInfoFile
    {
        [WritableValue]
        [DataMember]
        public string Id { get; set; }

        [WritableValue]
        [DataMember]
        public string Name { get; set; }

        [WritableValue]
        [DataMember]
        public string TypeName { get; set; }

        [WritableValue]
        [DataMember]
        public string Path { get; set; }

        [WritableValue]
        [DataMember]
        public string ModifiedOnRevisionId { get; set; }

        [WritableValue]
        [DataMember]
        public string ModifiedBy { get; set; }

        [WritableValue]
        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        [WritableValue]
        [DataMember]
        public string ModifiedByMachine { get; set; }
    }
}
