namespace WelriFen.DataTypes
{

    [System.Runtime.Serialization.DataContractAttribute(Name = "DTM", Namespace = "http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DTM : WelriFen.DataTypes.AbstractDataType
    {

        private System.Nullable<System.DateTime> ValueField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Value
        {
            get
            {
                return this.ValueField;
            }
            set
            {
                this.ValueField = value;
            }
        }
    }
}
