namespace WelriFen.DataTypes
{

    [System.Runtime.Serialization.DataContractAttribute(Name = "GenericMessage", Namespace = "http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GenericMessage : HL7.DataTypes.AbstractMessage
    {

        private int SegmentCountField;

        private string[] SegmentTypeListField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SegmentCount
        {
            get
            {
                return this.SegmentCountField;
            }
            set
            {
                this.SegmentCountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SegmentTypeList
        {
            get
            {
                return this.SegmentTypeListField;
            }
            set
            {
                this.SegmentTypeListField = value;
            }
        }
    }
}
