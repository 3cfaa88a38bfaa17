/*
 * Data-contract class with no members, so serialized instances carry no data.
 */
using System.Runtime.Serialization;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    [DataContract]
    public class PersonT
    {
    }
}
