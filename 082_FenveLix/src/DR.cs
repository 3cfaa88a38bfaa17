using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract(Name = "DR", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DR : AbstractDataType
    {

        private DTM RangeEndDateTimeField;

        private DTM RangeStartDateTimeField;

        [DataMember()]
        public DTM RangeEndDateTime
        {
            get
            {
                return this.RangeEndDateTimeField;
            }
            set
            {
                this.RangeEndDateTimeField = value;
            }
        }

        [DataMember()]
        public DTM RangeStartDateTime
        {
            get
            {
                return this.RangeStartDateTimeField;
            }
            set
            {
                this.RangeStartDateTimeField = value;
            }
        }

    }
}
