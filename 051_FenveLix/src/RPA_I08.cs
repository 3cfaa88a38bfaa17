/*
 * Describes a message with nineteen members that DataContractSerializer maps to elements of the
 * same names. No member sets an explicit Order, so they are emitted alphabetically after any
 * base-class members: ACC comes first, then AL1, AUTHORIZATION and AUTHORIZATION_1, and VISIT
 * comes last. Every member starts null. None is marked required, so a member stays null when its
 * element is missing on read.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix"), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RPA_I08 : AbstractMessage 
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
/// Holds an array, so a message can carry zero or more visits. Null and empty are distinct here,
/// because an absent element yields null.
/// </summary>
[DataMember]
        public VISIT_RPA_I08[] VISIT
        {
            get;
            set;
        }

[DataMember]
        public PID PID
        {
            get;
            set;
        }

[DataMember]
        public NK1[] NK1
        {
            get;
            set;
        }

[DataMember]
        public INSURANCE_RPA_I08[] INSURANCE
        {
            get;
            set;
        }

[DataMember]
        public PROVIDER_RPA_I08[] PROVIDER
        {
            get;
            set;
        }

[DataMember]
        public PROCEDURE_RPA_I08[] PROCEDURE
        {
            get;
            set;
        }

[DataMember]
        public OBSERVATION_RPA_I08[] OBSERVATION
        {
            get;
            set;
        }

[DataMember]
        public ACC ACC
        {
            get;
            set;
        }

[DataMember]
        public AL1[] AL1
        {
            get;
            set;
        }

[DataMember]
        public AUTHORIZATION_RPA_I08[] AUTHORIZATION
        {
            get;
            set;
        }

/// <summary>
/// Sorts directly after AUTHORIZATION, because the ordinal comparison puts the shorter shared
/// prefix first.
/// </summary>
[DataMember]
        public AUTHORIZATION_1_RPA_I08[] AUTHORIZATION_1
        {
            get;
            set;
        }

[DataMember]
        public DG1[] DG1
        {
            get;
            set;
        }

[DataMember]
        public DRG[] DRG
        {
            get;
            set;
        }

[DataMember]
        public GT1[] GT1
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
        public RF1 RF1
        {
            get;
            set;
        }
    }
}
