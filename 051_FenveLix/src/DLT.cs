using System;
using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "DLT", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class DLT : AbstractDataType
	{
		
		private string ChangeComputationField;
		
		private WelriFen.DataTypes.NM DaysRetainedField;
		
		private WelriFen.DataTypes.NM NumericThresholdField;
		
		private NR RangeField;
		
        private WelriFen.DataTypes.NM lengthoftimedaysField;

		[DataMember]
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

		[DataMember]
		public WelriFen.DataTypes.NM DaysRetained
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

		[DataMember]
		public WelriFen.DataTypes.NM NumericThreshold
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

		[DataMember]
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

		[DataMember]
		public WelriFen.DataTypes.NM lengthoftimedays
		{
			get
			{
				return this.lengthoftimedaysField;
			}
			set
			{
				this.lengthoftimedaysField = value;
			}
		}
	}
}
