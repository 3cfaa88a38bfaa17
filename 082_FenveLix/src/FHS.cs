namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="FHS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class FHS : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private string FileControlIDField;
        
        private WelriFen.DataTypes.DTM FileCreationDateTimeField;

        private string FileEncodingCharactersField;

        private string FileFieldSeparatorField;
        
        private string FileHeaderCommentField;
        
        private string FileNameIDField;
        
        private HD FileReceivingApplicationField;

        private HD FileReceivingFacilityField;

        private HD FileReceivingNetworkAddressField;
        
        private string FileSecurityField;
        
        private HD FileSendingApplicationField;

        private HD FileSendingFacilityField;

        private HD FileSendingNetworkAddressField;
        
        private string ReferenceFileControlIDField;

        [DataMember()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        [DataMember()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        [DataMember()]
        public string FileControlID {
            get {
                return this.FileControlIDField;
            }
            set {
                this.FileControlIDField = value;
            }
        }
        
        [DataMember()]
        public WelriFen.DataTypes.DTM FileCreationDateTime {
            get {
                return this.FileCreationDateTimeField;
            }
            set {
                this.FileCreationDateTimeField = value;
            }
        }
        
        [DataMember()]
        public string FileEncodingCharacters {
            get {
                return this.FileEncodingCharactersField;
            }
            set {
                this.FileEncodingCharactersField = value;
            }
        }
        
        [DataMember()]
        public string FileFieldSeparator {
            get {
                return this.FileFieldSeparatorField;
            }
            set {
                this.FileFieldSeparatorField = value;
            }
        }
        
        [DataMember()]
        public string FileHeaderComment {
            get {
                return this.FileHeaderCommentField;
            }
            set {
                this.FileHeaderCommentField = value;
            }
        }
        
        [DataMember()]
        public string FileNameID {
            get {
                return this.FileNameIDField;
            }
            set {
                this.FileNameIDField = value;
            }
        }
        
        [DataMember()]
        public HD FileReceivingApplication {
            get {
                return this.FileReceivingApplicationField;
            }
            set {
                this.FileReceivingApplicationField = value;
            }
        }
        
        [DataMember()]
        public HD FileReceivingFacility {
            get {
                return this.FileReceivingFacilityField;
            }
            set {
                this.FileReceivingFacilityField = value;
            }
        }
        
        [DataMember()]
        public HD FileReceivingNetworkAddress {
            get {
                return this.FileReceivingNetworkAddressField;
            }
            set {
                this.FileReceivingNetworkAddressField = value;
            }
        }
        
        [DataMember()]
        public string FileSecurity {
            get {
                return this.FileSecurityField;
            }
            set {
                this.FileSecurityField = value;
            }
        }
        
        [DataMember()]
        public HD FileSendingApplication {
            get {
                return this.FileSendingApplicationField;
            }
            set {
                this.FileSendingApplicationField = value;
            }
        }
        
        [DataMember()]
        public HD FileSendingFacility {
            get {
                return this.FileSendingFacilityField;
            }
            set {
                this.FileSendingFacilityField = value;
            }
        }
        
        [DataMember()]
        public HD FileSendingNetworkAddress {
            get {
                return this.FileSendingNetworkAddressField;
            }
            set {
                this.FileSendingNetworkAddressField = value;
            }
        }
        
        [DataMember()]
        public string ReferenceFileControlID {
            get {
                return this.ReferenceFileControlIDField;
            }
            set {
                this.ReferenceFileControlIDField = value;
            }
        }
    }
}
