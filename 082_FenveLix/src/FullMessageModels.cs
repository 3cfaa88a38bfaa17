using Decisions.TypedDictionaries;
using WelriFen.DataTypes;
using WelriFen.Interfaces;
using WelriFen.Data;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PROBLEM_ROLE_PGL_PC8")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PROBLEM_ROLE_PGL_PC8 : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private ROL ROLField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public ROL ROL
		{
			get
			{
				return ROLField;
			}
			set
			{
				ROLField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PROBLEM_OBSERVATION_PGL_PC8")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PROBLEM_OBSERVATION_PGL_PC8 : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private OBX OBXField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public OBX OBX
		{
			get
			{
				return OBXField;
			}
			set
			{
				OBXField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="GUARANTOR_INSURANCE_PIN_I07")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class GUARANTOR_INSURANCE_PIN_I07 : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private GT1[] GT1Field;
		private INSURANCE_PIN_I07[] INSURANCEField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public GT1[] GT1
		{
			get
			{
				return GT1Field;
			}
			set
			{
				GT1Field = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public INSURANCE_PIN_I07[] INSURANCE
		{
			get
			{
				return INSURANCEField;
			}
			set
			{
				INSURANCEField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="INSURANCE_PIN_I07")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class INSURANCE_PIN_I07 : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private IN1 IN1Field;
		private IN2 IN2Field;
		private IN3 IN3Field;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public IN1 IN1
		{
			get
			{
				return IN1Field;
			}
			set
			{
				IN1Field = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public IN2 IN2
		{
			get
			{
				return IN2Field;
			}
			set
			{
				IN2Field = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public IN3 IN3
		{
			get
			{
				return IN3Field;
			}
			set
			{
				IN3Field = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PROVIDER_PIN_I07")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PROVIDER_PIN_I07 : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private CTD[] CTDField;
		private PRD PRDField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public CTD[] CTD
		{
			get
			{
				return CTDField;
			}
			set
			{
				CTDField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public PRD PRD
		{
			get
			{
				return PRDField;
			}
			set
			{
				PRDField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="CERTIFICATE_PMU_B07")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class CERTIFICATE_PMU_B07 : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private CER CERField;
		private ROL[] ROLField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public CER CER
		{
			get
			{
				return CERField;
			}
			set
			{
				CERField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public ROL[] ROL
		{
			get
			{
				return ROLField;
			}
			set
			{
				ROLField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="GOAL_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class GOAL_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private GOAL_ROLE_PPG_PCG GOAL_ROLEField;
		private GOL GOLField;
		private NTE[] NTEField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public GOAL_ROLE_PPG_PCG GOAL_ROLE
		{
			get
			{
				return GOAL_ROLEField;
			}
			set
			{
				GOAL_ROLEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public GOL GOL
		{
			get
			{
				return GOLField;
			}
			set
			{
				GOLField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="GOAL_ROLE_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class GOAL_ROLE_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private ROL ROLField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public ROL ROL
		{
			get
			{
				return ROLField;
			}
			set
			{
				ROLField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="GOAL_OBSERVATION_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class GOAL_OBSERVATION_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private OBX OBXField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public OBX OBX
		{
			get
			{
				return OBXField;
			}
			set
			{
				OBXField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="ORDER_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class ORDER_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private ORC ORCField;
		private ORDER_DETAIL_PPG_PCG ORDER_DETAILField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public ORC ORC
		{
			get
			{
				return ORCField;
			}
			set
			{
				ORCField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public ORDER_DETAIL_PPG_PCG ORDER_DETAIL
		{
			get
			{
				return ORDER_DETAILField;
			}
			set
			{
				ORDER_DETAILField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="ORDER_DETAIL_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class ORDER_DETAIL_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private OBR OBRField;
		private ORDER_OBSERVATION_PPG_PCG ORDER_OBSERVATIONField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public OBR OBR
		{
			get
			{
				return OBRField;
			}
			set
			{
				OBRField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public ORDER_OBSERVATION_PPG_PCG ORDER_OBSERVATION
		{
			get
			{
				return ORDER_OBSERVATIONField;
			}
			set
			{
				ORDER_OBSERVATIONField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="ORDER_OBSERVATION_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class ORDER_OBSERVATION_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private OBX OBXField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public OBX OBX
		{
			get
			{
				return OBXField;
			}
			set
			{
				OBXField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PATHWAY_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PATHWAY_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private PATHWAY_ROLE_PPG_PCG PATHWAY_ROLEField;
		private PTH PTHField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public PATHWAY_ROLE_PPG_PCG PATHWAY_ROLE
		{
			get
			{
				return PATHWAY_ROLEField;
			}
			set
			{
				PATHWAY_ROLEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public PTH PTH
		{
			get
			{
				return PTHField;
			}
			set
			{
				PTHField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PATHWAY_ROLE_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PATHWAY_ROLE_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private ROL ROLField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public ROL ROL
		{
			get
			{
				return ROLField;
			}
			set
			{
				ROLField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PATIENT_VISIT_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PATIENT_VISIT_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private PV1 PV1Field;
		private PV2 PV2Field;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public PV1 PV1
		{
			get
			{
				return PV1Field;
			}
			set
			{
				PV1Field = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public PV2 PV2
		{
			get
			{
				return PV2Field;
			}
			set
			{
				PV2Field = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PROBLEM_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PROBLEM_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private PRB PRBField;
		private PROBLEM_ROLE_PPG_PCG PROBLEM_ROLEField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public PRB PRB
		{
			get
			{
				return PRBField;
			}
			set
			{
				PRBField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public PROBLEM_ROLE_PPG_PCG PROBLEM_ROLE
		{
			get
			{
				return PROBLEM_ROLEField;
			}
			set
			{
				PROBLEM_ROLEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PROBLEM_ROLE_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PROBLEM_ROLE_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private ROL ROLField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public ROL ROL
		{
			get
			{
				return ROLField;
			}
			set
			{
				ROLField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PROBLEM_OBSERVATION_PPG_PCG")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PROBLEM_OBSERVATION_PPG_PCG : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private OBX OBXField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public OBX OBX
		{
			get
			{
				return OBXField;
			}
			set
			{
				OBXField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="GOAL_PPG_PCH")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class GOAL_PPG_PCH : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private GOAL_ROLE_PPG_PCH GOAL_ROLEField;
		private GOL GOLField;
		private NTE[] NTEField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public GOAL_ROLE_PPG_PCH GOAL_ROLE
		{
			get
			{
				return GOAL_ROLEField;
			}
			set
			{
				GOAL_ROLEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public GOL GOL
		{
			get
			{
				return GOLField;
			}
			set
			{
				GOLField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="GOAL_ROLE_PPG_PCH")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class GOAL_ROLE_PPG_PCH : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private ROL ROLField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public ROL ROL
		{
			get
			{
				return ROLField;
			}
			set
			{
				ROLField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="GOAL_OBSERVATION_PPG_PCH")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class GOAL_OBSERVATION_PPG_PCH : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private OBX OBXField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public OBX OBX
		{
			get
			{
				return OBXField;
			}
			set
			{
				OBXField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="ORDER_PPG_PCH")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class ORDER_PPG_PCH : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private ORC ORCField;
		private ORDER_DETAIL_PPG_PCH ORDER_DETAILField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public ORC ORC
		{
			get
			{
				return ORCField;
			}
			set
			{
				ORCField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public ORDER_DETAIL_PPG_PCH ORDER_DETAIL
		{
			get
			{
				return ORDER_DETAILField;
			}
			set
			{
				ORDER_DETAILField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="ORDER_DETAIL_PPG_PCH")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class ORDER_DETAIL_PPG_PCH : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private OBR OBRField;
		private ORDER_OBSERVATION_PPG_PCH ORDER_OBSERVATIONField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public OBR OBR
		{
			get
			{
				return OBRField;
			}
			set
			{
				OBRField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public ORDER_OBSERVATION_PPG_PCH ORDER_OBSERVATION
		{
			get
			{
				return ORDER_OBSERVATIONField;
			}
			set
			{
				ORDER_OBSERVATIONField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="ORDER_OBSERVATION_PPG_PCH")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class ORDER_OBSERVATION_PPG_PCH : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private OBX OBXField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public OBX OBX
		{
			get
			{
				return OBXField;
			}
			set
			{
				OBXField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PATHWAY_PPG_PCH")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PATHWAY_PPG_PCH : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private NTE[] NTEField;
		private PATHWAY_ROLE_PPG_PCH PATHWAY_ROLEField;
		private PTH PTHField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public PATHWAY_ROLE_PPG_PCH PATHWAY_ROLE
		{
			get
			{
				return PATHWAY_ROLEField;
			}
			set
			{
				PATHWAY_ROLEField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public PTH PTH
		{
			get
			{
				return PTHField;
			}
			set
			{
				PTHField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PATHWAY_ROLE_PPG_PCH")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PATHWAY_ROLE_PPG_PCH : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private ROL ROLField;
		private VAR[] VARField;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public ROL ROL
		{
			get
			{
				return ROLField;
			}
			set
			{
				ROLField = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public VAR[] VAR
		{
			get
			{
				return VARField;
			}
			set
			{
				VARField = value;
			}
		}
	
		#endregion
	
	}
	
	[DataContract( Namespace = "http://schemas.datacontract.org/2004/07/FenveLix", Name="PATIENT_VISIT_PPG_PCH")]
	[DebuggerStepThrough()]
	[GeneratedCodeAttribute( "System.Runtime.Serialization", "4.0.0.0")]
	public class PATIENT_VISIT_PPG_PCH : AbstractGroup
	{
		#region Private fields
		#pragma warning disable 169
		private PV1 PV1Field;
		private PV2 PV2Field;
       #pragma warning restore 169
		#endregion
	
		#region Properties
		[DataMember(IsRequired=false)]
		public PV1 PV1
		{
			get
			{
				return PV1Field;
			}
			set
			{
				PV1Field = value;
			}
		}
	
		[DataMember(IsRequired=false)]
		public PV2 PV2
		{
			get
			{
				return PV2Field;
			}
			set
			{
				PV2Field = value;
			}
		}
	
		#endregion
	
	}
	
}
