/*
 * Data-contract type carrying PersonT collections in three shapes: an IList, an array and the
 * List-derived People type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    [DataContract]
    public class Family
    {
        [DataMember]
        public IList<PersonT> People { get; set; }

        [DataMember]
        public PersonT[] OtherPeople { get; set; }

        [DataMember]
        public People StillMorePeople { get; set; }
    }
}
