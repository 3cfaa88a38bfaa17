using System.Runtime.Serialization;
using WelriFen.DataTypes;



namespace FenveLix
{
    [DataContract(Name = "DLN", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DLN : AbstractDataType
    {

        private DT ExpirationDateField;

        private CWE IssuingStateProvinceCountryField;

        private string LicenseNumberField;

        [DataMember()]
        public DT ExpirationDate
        {
            get
            {
                return this.ExpirationDateField;
            }
            set
            {
                this.ExpirationDateField = value;
            }
        }

        [DataMember()]
        public CWE IssuingStateProvinceCountry
        {
            get
            {
                return this.IssuingStateProvinceCountryField;
            }
            set
            {
                this.IssuingStateProvinceCountryField = value;
            }
        }

        [DataMember()]
        public string LicenseNumber
        {
            get
            {
                return this.LicenseNumberField;
            }
            set
            {
                this.LicenseNumberField = value;
            }
        }

    }

}
