/*
 * Models a financial record as nested groups. FINANCIAL holds ACC, DRG, FT1 and one NTE, plus
 * arrays of DG1, GT1, INSURANCE and FINANCIAL_PROCEDURE. Each procedure repeats DG1, GT1 and
 * INSURANCE at its own level, adds PR1 and ROL entries, and holds repeated FINANCIAL_COMMON_ORDER
 * groups. Each common order in turn links an ORC to a FINANCIAL_ORDER and to arrays of
 * observations and timing groups. Every property is a plain field-backed accessor, so callers
 * build the tree top-down by assigning child objects and arrays.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class FINANCIAL : AbstractGroup
	{
		
		private ACC ACCField;
		
		/// <summary>
		/// These DG1, GT1 and INSURANCE arrays are independent of the same-named arrays inside each
		/// FINANCIAL_PROCEDURE; nothing copies or merges values between the levels.
		/// </summary>
		private DG1[] DG1Field;
		
		private DRG DRGField;
		
		private FINANCIAL_PROCEDURE[] FINANCIAL_PROCEDUREField;
		
		private FT1 FT1Field;
		
		private GT1[] GT1Field;
		
		private INSURANCE[] INSURANCEField;
		
		/// <summary>
		/// A single NTE, not an array, so this group carries at most one note.
		/// </summary>
		private NTE NTEField;
		
		[DataMember]
		public ACC ACC {
			get {
				return this.ACCField;
			}
			set {
				this.ACCField = value;
			}
		}
		
		[DataMember()]
		public DG1[] DG1 {
			get {
				return this.DG1Field;
			}
			set {
				this.DG1Field = value;
			}
		}
		
		[DataMember]
		public DRG DRG {
			get {
				return this.DRGField;
			}
			set {
				this.DRGField = value;
			}
		}
		
		[DataMember()]
		public FINANCIAL_PROCEDURE[] FINANCIAL_PROCEDURE {
			get {
				return this.FINANCIAL_PROCEDUREField;
			}
			set {
				this.FINANCIAL_PROCEDUREField = value;
			}
		}
		
		[DataMember]
		public FT1 FT1 {
			get {
				return this.FT1Field;
			}
			set {
				this.FT1Field = value;
			}
		}
		
		[DataMember()]
		public GT1[] GT1 {
			get {
				return this.GT1Field;
			}
			set {
				this.GT1Field = value;
			}
		}
		
		[DataMember()]
		public INSURANCE[] INSURANCE {
			get {
				return this.INSURANCEField;
			}
			set {
				this.INSURANCEField = value;
			}
		}
		
		[DataMember]
		public NTE NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}
	}
	
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class FINANCIAL_PROCEDURE : AbstractGroup
	{
		
		private DG1[] DG1Field;
		
		private DRG DRGField;
		
		/// <summary>
		/// Orders nest one level below procedures; an empty array and a null one stay distinct
		/// after deserialization, so code reading this must handle both.
		/// </summary>
		private FINANCIAL_COMMON_ORDER[] FINANCIAL_COMMON_ORDERField;
		
		private GT1[] GT1Field;
		
		private INSURANCE[] INSURANCEField;
		
		private PR1 PR1Field;
		
		/// <summary>
		/// ROL repeats here, unlike the single ROL held by COMMAND_RESPONSE and
		/// ROLE_CLINICAL_HISTORY.
		/// </summary>
		private ROL[] ROLField;
		
		[DataMember()]
		public DG1[] DG1 {
			get {
				return this.DG1Field;
			}
			set {
				this.DG1Field = value;
			}
		}
		
		[DataMember]
		public DRG DRG {
			get {
				return this.DRGField;
			}
			set {
				this.DRGField = value;
			}
		}
		
		[DataMember()]
		public FINANCIAL_COMMON_ORDER[] FINANCIAL_COMMON_ORDER {
			get {
				return this.FINANCIAL_COMMON_ORDERField;
			}
			set {
				this.FINANCIAL_COMMON_ORDERField = value;
			}
		}
		
		[DataMember()]
		public GT1[] GT1 {
			get {
				return this.GT1Field;
			}
			set {
				this.GT1Field = value;
			}
		}
		
		[DataMember()]
		public INSURANCE[] INSURANCE {
			get {
				return this.INSURANCEField;
			}
			set {
				this.INSURANCEField = value;
			}
		}
		
		[DataMember]
		public PR1 PR1 {
			get {
				return this.PR1Field;
			}
			set {
				this.PR1Field = value;
			}
		}
		
		[DataMember()]
		public ROL[] ROL {
			get {
				return this.ROLField;
			}
			set {
				this.ROLField = value;
			}
		}
	}

	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class FINANCIAL_COMMON_ORDER : AbstractGroup
	{
		
		/// <summary>
		/// These are separate types from the OBSERVATION, ORDER and TIMING_QUANTITY used by
		/// COMMON_ORDER, so objects from one tree cannot be assigned into the other.
		/// </summary>
		private FINANCIAL_OBSERVATION[] FINANCIAL_OBSERVATIONField;
		
		private FINANCIAL_ORDER FINANCIAL_ORDERField;
		
		private FINANCIAL_TIMING_QUANTITY[] FINANCIAL_TIMING_QUANTITYField;
		
		/// <summary>
		/// ORC is the same type used by COMMON_ORDER and CLINICAL_ORDER, so one instance can be
		/// shared across these trees by reference.
		/// </summary>
		private ORC ORCField;
		
		[DataMember()]
		public FINANCIAL_OBSERVATION[] FINANCIAL_OBSERVATION {
			get {
				return this.FINANCIAL_OBSERVATIONField;
			}
			set {
				this.FINANCIAL_OBSERVATIONField = value;
			}
		}
		
		[DataMember]
		public FINANCIAL_ORDER FINANCIAL_ORDER {
			get {
				return this.FINANCIAL_ORDERField;
			}
			set {
				this.FINANCIAL_ORDERField = value;
			}
		}
		
		[DataMember()]
		public FINANCIAL_TIMING_QUANTITY[] FINANCIAL_TIMING_QUANTITY {
			get {
				return this.FINANCIAL_TIMING_QUANTITYField;
			}
			set {
				this.FINANCIAL_TIMING_QUANTITYField = value;
			}
		}
		
		[DataMember]
		public ORC ORC {
			get {
				return this.ORCField;
			}
			set {
				this.ORCField = value;
			}
		}
	}
}
