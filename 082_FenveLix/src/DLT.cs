using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;



namespace FenveLix
{
    [DataContract(Name = "DLT", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DLT : AbstractDataType
    {

        private string ChangeComputationField;

        private NM DaysRetainedField;

        private NM NumericThresholdField;

        private NR RangeField;

        [DataMember()]
        public string ChangeComputation
        {
            get
            {
                return this.ChangeComputationField;
            }
            set
            {
                this.ChangeComputationField = value;
            }
        }

        [DataMember()]
        public NM DaysRetained
        {
            get
            {
                return this.DaysRetainedField;
            }
            set
            {
                this.DaysRetainedField = value;
            }
        }

        [DataMember()]
        public NM NumericThreshold
        {
            get
            {
                return this.NumericThresholdField;
            }
            set
            {
                this.NumericThresholdField = value;
            }
        }

        [DataMember()]
        public NR Range
        {
            get
            {
                return this.RangeField;
            }
            set
            {
                this.RangeField = value;
            }
        }
    }
}
