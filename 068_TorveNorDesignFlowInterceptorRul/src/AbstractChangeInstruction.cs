/*
 * Empty base type for change instructions. Its KnownType list lets data contract serialization
 * read the four concrete instruction subclasses through a reference typed as this base.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [KnownType(typeof(RemoveItemChangeInstruction))]
    [KnownType(typeof(RemoveAllChangeInstruction))]
    [KnownType(typeof(AddItemChangeInstruction))]
    [KnownType(typeof(ChangeDataChangeInstruction))]
    [DataContract]
    [Writable]
    public class AbstractChangeInstruction
    {
    }
}
