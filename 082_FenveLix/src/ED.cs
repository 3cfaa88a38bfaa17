using System.Text;

using System.Runtime.Serialization;

using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Name = "ED", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ED : AbstractDataType
    {
        private string DataField;
        private string DataSubtypeField;
        private string EncodingField;
        private HD SourceApplicationField;
        private string TypeofDataField;


        [DataMember()]
        public string Data
        {
            get
            {
                return DataField;
            }

            set
            {
                DataField = value;
            }
        }

        [DataMember()]
        public string DataSubtype
        {
            get
            {
                return DataSubtypeField;
            }

            set
            {
                DataSubtypeField = value;
            }
        }

        [DataMember()]
        public string Encoding
        {
            get
            {
                return EncodingField;
            }

            set
            {
                EncodingField = value;
            }
        }

        [DataMember()]
        public HD SourceApplication
        {
            get
            {
                return SourceApplicationField;
            }

            set
            {
                SourceApplicationField = value;
            }
        }

        [DataMember()]
        public string TypeofData
        {
            get
            {
                return TypeofDataField;
            }

            set
            {
                TypeofDataField = value;
            }
        }
    }

}
