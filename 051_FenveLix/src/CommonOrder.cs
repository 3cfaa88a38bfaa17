/*
 * Models an order as nested groups. COMMON_ORDER holds an ORC, an ORDER, repeated TIMING_QUANTITY
 * groups and repeated OBSERVATION groups. Each OBSERVATION holds an OBR, notes and repeated
 * RESULTS, and each RESULTS pairs one OBX with its own notes. Data is reached only downward
 * through these references, and no class checks that any level is filled in.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class COMMON_ORDER : AbstractGroup
	{
		
		private OBSERVATION[] OBSERVATIONField;
		
		private ORC ORCField;
		
		private ORDER ORDERField;
		
		private TIMING_QUANTITY[] TIMING_QUANTITYField;
		
		[DataMember()]
		public OBSERVATION[] OBSERVATION {
			get {
				return this.OBSERVATIONField;
			}
			set {
				this.OBSERVATIONField = value;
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
		
		[DataMember]
		public ORDER ORDER {
			get {
				return this.ORDERField;
			}
			set {
				this.ORDERField = value;
			}
		}
		
		[DataMember()]
		public TIMING_QUANTITY[] TIMING_QUANTITY {
			get {
				return this.TIMING_QUANTITYField;
			}
			set {
				this.TIMING_QUANTITYField = value;
			}
		}
	}
	
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class OBSERVATION : AbstractGroup
	{
		
		/// <summary>
		/// Notes at this level attach to the observation as a whole, while RESULTS.NTE holds notes
		/// for each result.
		/// </summary>
		private NTE[] NTEField;
		
		private OBR OBRField;
		
		private RESULTS[] RESULTSField;
		
		[DataMember()]
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}
		
		[DataMember]
		public OBR OBR {
			get {
				return this.OBRField;
			}
			set {
				this.OBRField = value;
			}
		}
		
		[DataMember()]
		public RESULTS[] RESULTS {
			get {
				return this.RESULTSField;
			}
			set {
				this.RESULTSField = value;
			}
		}
	}
	
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class RESULTS : AbstractGroup
	{
		
		private NTE[] NTEField;
		
		/// <summary>
		/// Each RESULTS group has exactly one OBX slot, so several results need several RESULTS
		/// entries rather than an OBX array.
		/// </summary>
		private OBX OBXField;
		
		[DataMember()]
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}
		
		[DataMember]
		public OBX OBX {
			get {
				return this.OBXField;
			}
			set {
				this.OBXField = value;
			}
		}
	}
	
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class TIMING_QUANTITY : AbstractGroup
	{
		
		/// <summary>
		/// Same shape as CLINICAL_ORDER_TIMING, with one TQ1 and repeated TQ2, but it is a separate
		/// type under a separate contract name, so the two are not interchangeable.
		/// </summary>
		private TQ1 TQ1Field;
		
		private TQ2[] TQ2Field;
		
		[DataMember]
		public TQ1 TQ1 {
			get {
				return this.TQ1Field;
			}
			set {
				this.TQ1Field = value;
			}
		}
		
		[DataMember()]
		public TQ2[] TQ2 {
			get {
				return this.TQ2Field;
			}
			set {
				this.TQ2Field = value;
			}
		}
	}
}
