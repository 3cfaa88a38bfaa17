namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Display Data
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DSP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DSP : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private string DataLineField;
        
        private string DisplayLevelField;
        
        private string LogicalBreakPointField;
        
        private string ResultIDField;
        
        private string SetIDDisplayDataField;
        
        /// <summary>
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// Not defined in HL7 or custom fields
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
        /// This field contains the fully expanded display data (when appropriate).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataLine {
            get {
                return this.DataLineField;
            }
            set {
                this.DataLineField = value;
            }
        }
        
        /// <summary>
        /// This field will come from the OBX containing the display data.  It is used by the display system to indent the line as specified (when appropriate).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayLevel {
            get {
                return this.DisplayLevelField;
            }
            set {
                this.DisplayLevelField = value;
            }
        }
        
        /// <summary>
        /// This field will contain the value of ‘B’ when required.  The display system uses this field to determine where to place this line when paging is required (when appropriate).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogicalBreakPoint {
            get {
                return this.LogicalBreakPointField;
            }
            set {
                this.LogicalBreakPointField = value;
            }
        }
        
        /// <summary>
        /// This field will contain the OBR Result number for which the display data belongs.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResultID {
            get {
                return this.ResultIDField;
            }
            set {
                this.ResultIDField = value;
            }
        }
        
        /// <summary>
        /// This field will contain the OBR sequence number of the OBX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDDisplayData {
            get {
                return this.SetIDDisplayDataField;
            }
            set {
                this.SetIDDisplayDataField = value;
            }
        }
    }
}
