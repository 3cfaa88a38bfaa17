namespace FenveLix
{
    /// <summary>
    ///The patient information
    ///AL1 (a Segment object) { 0 .. * }
    ///NTE (a Segment object) { 0 .. * }
    ///PATIENT_VISIT (a Group object)  optional #: PATIENT_VISIT_RAS_O17
    ///PD1 (a Segment object) [ 0 .. 1 ] 
    ///PID (a Segment object) [ 1 .. 1 ] 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RAS_O17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_RAS_O17 : WelriFen.DataTypes.AbstractGroup
    {
        
        private AL1[] AL1Field;
        
        private NTE[] NTEField;
        
        private PATIENT_VISIT_RAS_O17 PATIENT_VISITField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1
        {
            get
            {
                return this.AL1Field;
            }
            set
            {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_RAS_O17 PATIENT_VISIT
        {
            get
            {
                return this.PATIENT_VISITField;
            }
            set
            {
                this.PATIENT_VISITField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1
        {
            get
            {
                return this.PD1Field;
            }
            set
            {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID
        {
            get
            {
                return this.PIDField;
            }
            set
            {
                this.PIDField = value;
            }
        }
    }
}
