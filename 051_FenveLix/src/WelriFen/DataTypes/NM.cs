namespace WelriFen.DataTypes
{

    [System.Runtime.Serialization.DataContractAttribute(Name = "NM", Namespace = "http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NM : WelriFen.DataTypes.AbstractDataType
    {

        private System.Nullable<decimal> ValueAsDecimalField;

        private System.Nullable<int> ValueAsIntField;

        private System.Nullable<long> ValueAsLongField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValueAsDecimal
        {
            get
            {
                return this.ValueAsDecimalField;
            }
            set
            {
                this.ValueAsDecimalField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ValueAsInt
        {
            get
            {
                return this.ValueAsIntField;
            }
            set
            {
                this.ValueAsIntField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ValueAsLong
        {
            get
            {
                return this.ValueAsLongField;
            }
            set
            {
                this.ValueAsLongField = value;
            }
        }
    }
}
