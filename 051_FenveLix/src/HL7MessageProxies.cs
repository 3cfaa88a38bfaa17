namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Segment carrying the continuation pointer for a response that is split into several parts.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DSC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DSC : WelriFen.DataTypes.AbstractSegment {
        
        private string AdditionalValue1Field;
        
        private string AdditionalValue10Field;
        
        private string AdditionalValue11Field;
        
        private string AdditionalValue12Field;
        
        private string AdditionalValue13Field;
        
        private string AdditionalValue14Field;
        
        private string AdditionalValue15Field;
        
        private string AdditionalValue16Field;
        
        private string AdditionalValue17Field;
        
        private string AdditionalValue18Field;
        
        private string AdditionalValue19Field;
        
        private string AdditionalValue2Field;
        
        private string AdditionalValue20Field;
        
        private string AdditionalValue3Field;
        
        private string AdditionalValue4Field;
        
        private string AdditionalValue5Field;
        
        private string AdditionalValue6Field;
        
        private string AdditionalValue7Field;
        
        private string AdditionalValue8Field;
        
        private string AdditionalValue9Field;
        
        private string ContinuationPointerField;
        
        private string ContinuationStyleField;

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }

        /// <summary>
        /// Must be valued with the same value as Continuation Pointer (892) in the associated Query Acknowledgment Segment (QAK-13) segment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContinuationPointer {
            get {
                return this.ContinuationPointerField;
            }
            set {
                this.ContinuationPointerField = value;
            }
        }

        /// <summary>
        /// Valid values are F - Fetch Data, D - Discontinue Fetch Data. Refer to User-defined Table 0819 - Continuation
        /// Style for suggested values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContinuationStyle {
            get {
                return this.ContinuationStyleField;
            }
            set {
                this.ContinuationStyleField = value;
            }
        }
    }

    /// <summary>
    /// The purpose of the QAK segment is to define the QAK segment used in the response
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QAK", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QAK : WelriFen.DataTypes.AbstractSegment {
        
        private string AdditionalValue1Field;
        
        private string AdditionalValue10Field;
        
        private string AdditionalValue11Field;
        
        private string AdditionalValue12Field;
        
        private string AdditionalValue13Field;
        
        private string AdditionalValue14Field;
        
        private string AdditionalValue15Field;
        
        private string AdditionalValue16Field;
        
        private string AdditionalValue17Field;
        
        private string AdditionalValue18Field;
        
        private string AdditionalValue19Field;
        
        private string AdditionalValue2Field;
        
        private string AdditionalValue20Field;
        
        private string AdditionalValue3Field;
        
        private string AdditionalValue4Field;
        
        private string AdditionalValue5Field;
        
        private string AdditionalValue6Field;
        
        private string AdditionalValue7Field;
        
        private string AdditionalValue8Field;
        
        private string AdditionalValue9Field;
        
        private WelriFen.DataTypes.NM HitCountTotalField;
        
        private WelriFen.DataTypes.NM HitsremainingField;
        
        private CWE MessageQueryNameField;
        
        private string QueryResponseStatusField;
        
        private string QueryTagField;
        
        private WelriFen.DataTypes.NM ThispayloadField;

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }

        /// <summary>
        /// Reserved
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }

        /// <summary>
        /// The total number of records that were searched to determine the response set
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM HitCountTotal {
            get {
                return this.HitCountTotalField;
            }
            set {
                this.HitCountTotalField = value;
            }
        }

        /// <summary>
        /// The number of hits remaining after this response
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Hitsremaining {
            get {
                return this.HitsremainingField;
            }
            set {
                this.HitsremainingField = value;
            }
        }

        /// <summary>
        /// The name or ID of the query being responded to.  the query name would be on the query messag RCP
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE MessageQueryName {
            get {
                return this.MessageQueryNameField;
            }
            set {
                this.MessageQueryNameField = value;
            }
        }

        /// <summary>
        /// The status of the query. 
        /// 
        /// Refer User-defined Table 0208 - Query Response Status for valid values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QueryResponseStatus {
            get {
                return this.QueryResponseStatusField;
            }
            set {
                this.QueryResponseStatusField = value;
            }
        }

        /// <summary>
        /// This is the query tag that was sent by the sending system on the qry
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QueryTag {
            get {
                return this.QueryTagField;
            }
            set {
                this.QueryTagField = value;
            }
        }

        /// <summary>
        /// The number of hits contained in this payload.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Thispayload {
            get {
                return this.ThispayloadField;
            }
            set {
                this.ThispayloadField = value;
            }
        }
    }

    /// <summary>
    /// The NPU segment is used to communicate the status of a patients bed
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NPU", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NPU : WelriFen.DataTypes.AbstractSegment {
        
        private string AdditionalValue1Field;
        
        private string AdditionalValue10Field;
        
        private string AdditionalValue11Field;
        
        private string AdditionalValue12Field;
        
        private string AdditionalValue13Field;
        
        private string AdditionalValue14Field;
        
        private string AdditionalValue15Field;
        
        private string AdditionalValue16Field;
        
        private string AdditionalValue17Field;
        
        private string AdditionalValue18Field;
        
        private string AdditionalValue19Field;
        
        private string AdditionalValue2Field;
        
        private string AdditionalValue20Field;
        
        private string AdditionalValue3Field;
        
        private string AdditionalValue4Field;
        
        private string AdditionalValue5Field;
        
        private string AdditionalValue6Field;
        
        private string AdditionalValue7Field;
        
        private string AdditionalValue8Field;
        
        private string AdditionalValue9Field;
        
        private PL BedLocationField;
        
        private CWE BedStatusField;

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }

        /// <summary>
        /// The bed location for the patient this will go to. if a bed location on admission is
        /// assigned
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PL BedLocation {
            get {
                return this.BedLocationField;
            }
            set {
                this.BedLocationField = value;
            }
        }

        /// <summary>
        /// Current status of the bed
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE BedStatus {
            get {
                return this.BedStatusField;
            }
            set {
                this.BedStatusField = value;
            }
        }
    }

    /// <summary>
    /// Visit level grouping and reimbursement segment
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GP1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GP1 : WelriFen.DataTypes.AbstractSegment {
        
        private string AdditionalValue1Field;
        
        private string AdditionalValue10Field;
        
        private string AdditionalValue11Field;
        
        private string AdditionalValue12Field;
        
        private string AdditionalValue13Field;
        
        private string AdditionalValue14Field;
        
        private string AdditionalValue15Field;
        
        private string AdditionalValue16Field;
        
        private string AdditionalValue17Field;
        
        private string AdditionalValue18Field;
        
        private string AdditionalValue19Field;
        
        private string AdditionalValue2Field;
        
        private string AdditionalValue20Field;
        
        private string AdditionalValue3Field;
        
        private string AdditionalValue4Field;
        
        private string AdditionalValue5Field;
        
        private string AdditionalValue6Field;
        
        private string AdditionalValue7Field;
        
        private string AdditionalValue8Field;
        
        private string AdditionalValue9Field;
        
        private CWE[] OCEEditsperVisitCodeField;
        
        private CP OutlierCostField;
        
        private CWE OverallClaimDispositionCodeField;
        
        private CWE[] RevenueCodeField;
        
        private CWE TypeofBillCodeField;

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }

        /// <summary>
        /// Reserved.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }

        /// <summary>
        /// OCE Edits per Visit Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] OCEEditsperVisitCode {
            get {
                return this.OCEEditsperVisitCodeField;
            }
            set {
                this.OCEEditsperVisitCodeField = value;
            }
        }

        /// <summary>
        /// Outlier Cost
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP OutlierCost {
            get {
                return this.OutlierCostField;
            }
            set {
                this.OutlierCostField = value;
            }
        }

        /// <summary>
        /// Overall Claim Disposition Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE OverallClaimDispositionCode {
            get {
                return this.OverallClaimDispositionCodeField;
            }
            set {
                this.OverallClaimDispositionCodeField = value;
            }
        }

        /// <summary>
        /// Revenue Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] RevenueCode {
            get {
                return this.RevenueCodeField;
            }
            set {
                this.RevenueCodeField = value;
            }
        }

        /// <summary>
        /// Type of Bill Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TypeofBillCode {
            get {
                return this.TypeofBillCodeField;
            }
            set {
                this.TypeofBillCodeField = value;
            }
        }
    }
}
