/*
 * Builds a three-level tree. FACILITY holds a FAC and repeated PRODUCT groups, and each PRODUCT
 * holds PDC, PSH and repeated FACILITY_DETAIL groups. Each detail repeats FAC and PDC alongside
 * its own ED and one NTE. The FAC and PDC at detail level are separate references, not links back
 * to the parent values.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class FACILITY : AbstractGroup
	{
		
		private FAC FACField;
		
		private PRODUCT[] PRODUCTField;
		
		[DataMember]
		public FAC FAC {
			get {
				return this.FACField;
			}
			set {
				this.FACField = value;
			}
		}
		
		[DataMember()]
		public PRODUCT[] PRODUCT {
			get {
				return this.PRODUCTField;
			}
			set {
				this.PRODUCTField = value;
			}
		}
	}

	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PRODUCT : AbstractGroup
	{	
		/// <summary>
		/// Details are stored as an array reference, so adding one means assigning a new, longer
		/// array.
		/// </summary>
		private FACILITY_DETAIL[] FACILITY_DETAILField;
		
		private PDC PDCField;
		
		private PSH PSHField;
		
		[DataMember()]
		public FACILITY_DETAIL[] FACILITY_DETAIL {
			get {
				return this.FACILITY_DETAILField;
			}
			set {
				this.FACILITY_DETAILField = value;
			}
		}
		
		[DataMember]
		public PDC PDC {
			get {
				return this.PDCField;
			}
			set {
				this.PDCField = value;
			}
		}
		
		[DataMember]
		public PSH PSH {
			get {
				return this.PSHField;
			}
			set {
				this.PSHField = value;
			}
		}
	}

	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class FACILITY_DETAIL : AbstractGroup
	{	
		private ED EDField;
		
		private FAC FACField;
		
		/// <summary>
		/// Unlike most groups here, this one holds a single NTE rather than an array, so only one
		/// note fits per detail.
		/// </summary>
		private NTE NTEField;
		
		private PDC PDCField;
		
		[DataMember]
		public ED ED {
			get {
				return this.EDField;
			}
			set {
				this.EDField = value;
			}
		}
		
		[DataMember]
		public FAC FAC {
			get {
				return this.FACField;
			}
			set {
				this.FACField = value;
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
		
		[DataMember]
		public PDC PDC {
			get {
				return this.PDCField;
			}
			set {
				this.PDCField = value;
			}
		}
	}
}
