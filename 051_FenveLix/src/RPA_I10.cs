/*
 * Has the same fifteen members and shapes as RPA_I09, differing only in the group types that carry
 * the _RPA_I10 suffix. DataContractSerializer writes each member as an element named after the
 * property, in alphabetical order: ACC, AL1, AUTHORIZATION, DG1, and so on up to VISIT.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix"), System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RPA_I10 : AbstractMessage 
    {
[DataMember]
        public ACC ACC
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
/// Holds a single value rather than an array, so the contract carries at most one visit group per
/// message.
/// </summary>
[DataMember]
        public VISIT_RPA_I10 VISIT
        {
            get;
            set;
        }

/// <summary>
/// The attribute sets no explicit Name, so renaming this property would change the element name the
/// other side must send.
/// </summary>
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
        public INSURANCE_RPA_I10[] INSURANCE
        {
            get;
            set;
        }

[DataMember]
        public AUTHORIZATION_RPA_I10[] AUTHORIZATION
        {
            get;
            set;
        }

[DataMember]
        public PROVIDER_RPA_I10[] PROVIDER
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

/// <summary>
/// A null value is serialized as a nil element rather than skipped, because emitting default values
/// is left on.
/// </summary>
[DataMember]
        public RESULTS_RPA_I10 RESULTS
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
        public RF1 RF1
        {
            get;
            set;
        }

[DataMember]
        public PROCEDURE_RPA_I10[] PROCEDURE
        {
            get;
            set;
        }
    }
}
