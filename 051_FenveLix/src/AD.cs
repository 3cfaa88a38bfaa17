namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class AD : DataTypes.AbstractDataType
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherDesignation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherGeographicDesignation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateorProvince { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetAddress { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZiporPostalCode { get; set; }
    }
}
