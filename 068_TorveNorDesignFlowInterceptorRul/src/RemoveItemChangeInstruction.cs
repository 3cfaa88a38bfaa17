/*
 * Change instruction that carries only a data path. It is stored through the Writable attributes
 * and exposed as a data contract member, and the base class's KnownType list covers it.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [DataContract]
    [Writable]
    public class RemoveItemChangeInstruction : AbstractChangeInstruction
    {
        [WritableValueAttribute]
        private string path;

        [DataMember]
        public string Path
        {
            get { return path; }
            set { path = value; }
        }
    }
}
