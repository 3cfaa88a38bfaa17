/*
 * Describes a six-member message in which PID is an array, unlike in the RPI messages. The members
 * serialize alphabetically from MSA to UAC.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix"), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RPR_I03 : AbstractMessage 
    {
[DataMember]
        public SFT[] SFT
        {
            get;
            set;
        }

[DataMember]
        public UAC UAC
        {
            get;
            set;
        }

[DataMember]
        public MSA MSA
        {
            get;
            set;
        }

/// <summary>
/// Holds zero or more PID entries, and since the member is not required, readers must allow for
/// null when the element is omitted.
/// </summary>
[DataMember]
        public PID[] PID
        {
            get;
            set;
        }

[DataMember]
        public NTE[] NTE
        {
            get;
            set;
        }

[DataMember]
        public PROVIDER_RPR_I03[] PROVIDER
        {
            get;
            set;
        }
    }
}
