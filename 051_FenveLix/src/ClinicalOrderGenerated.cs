/*
 * Describes a clinical order as a nested tree of data contract groups: CLINICAL_ORDER holds one
 * ORC plus arrays of CLINICAL_ORDER_DETAIL and CLINICAL_ORDER_TIMING groups, which in turn hold
 * their own parts. The classes only store and return references and validate nothing, so any
 * property may be null after deserialization when its element is absent.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CLINICAL_ORDER : AbstractGroup
	{

		/// <summary>
		/// Arrays are kept by reference, so a caller that edits the returned array changes this
		/// order in place.
		/// </summary>
		private CLINICAL_ORDER_DETAIL[] CLINICAL_ORDER_DETAILField;
		
		private CLINICAL_ORDER_TIMING[] CLINICAL_ORDER_TIMINGField;
		
		private CTI[] CTIField;

		private ORC ORCField;

		/// <summary>
		/// Without an Order value the serializer writes members alphabetically by name, which here
		/// matches declaration order; renaming a property can therefore move it on the wire.
		/// </summary>
		[DataMember()]
		public CLINICAL_ORDER_DETAIL[] CLINICAL_ORDER_DETAIL {
			get {
				return this.CLINICAL_ORDER_DETAILField;
			}
			set {
				this.CLINICAL_ORDER_DETAILField = value;
			}
		}
		
		[DataMember()]
		public CLINICAL_ORDER_TIMING[] CLINICAL_ORDER_TIMING {
			get {
				return this.CLINICAL_ORDER_TIMINGField;
			}
			set {
				this.CLINICAL_ORDER_TIMINGField = value;
			}
		}
		
		[DataMember()]
		public CTI[] CTI {
			get {
				return this.CTIField;
			}
			set {
				this.CTIField = value;
			}
		}

		[DataMember()]
		public ORC ORC {
			get {
				return this.ORCField;
			}
			set {
				this.ORCField = value;
			}
		}
	}
	
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CLINICAL_ORDER_DETAIL : AbstractGroup
	{
		
		private OBR OBRField;
		
		/// <summary>
		/// One detail can carry many OBX entries, while each of its other parts is single.
		/// </summary>
		private OBX[] OBXField;
		
		private ODS ODSField;
		
		private PR1 PR1Field;
		
		private RXO RXOField;
		
		[DataMember()]
		public OBR OBR {
			get {
				return this.OBRField;
			}
			set {
				this.OBRField = value;
			}
		}
		
		[DataMember()]
		public OBX[] OBX {
			get {
				return this.OBXField;
			}
			set {
				this.OBXField = value;
			}
		}
		
		[DataMember()]
		public ODS ODS {
			get {
				return this.ODSField;
			}
			set {
				this.ODSField = value;
			}
		}
		
		[DataMember()]
		public PR1 PR1 {
			get {
				return this.PR1Field;
			}
			set {
				this.PR1Field = value;
			}
		}
		
		[DataMember()]
		public RXO RXO {
			get {
				return this.RXOField;
			}
			set {
				this.RXOField = value;
			}
		}
	}
	
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CLINICAL_ORDER_TIMING : AbstractGroup
	{
		
		private TQ1 TQ1Field;
		
		/// <summary>
		/// TQ2 repeats but TQ1 does not, the same layout TIMING_QUANTITY uses in the common order.
		/// </summary>
		private TQ2[] TQ2Field;
		
		[DataMember()]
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
