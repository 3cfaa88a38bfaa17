/*
 * Declares two groups, DEFINITION and DEFINTION, with identical members: a PATIENT group plus QRD
 * and QRF. Because each contract name comes from its class name, the two serialize under different
 * names, and a payload for one will not deserialize as the other.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class DEFINITION : AbstractGroup
	{
		
		private PATIENT PATIENTField;
		
		private QRD QRDField;
		
		private QRF QRFField;
		
		[DataMember]
		public PATIENT PATIENT {
			get {
				return this.PATIENTField;
			}
			set {
				this.PATIENTField = value;
			}
		}
		
		[DataMember]
		public QRD QRD {
			get {
				return this.QRDField;
			}
			set {
				this.QRDField = value;
			}
		}
		
		[DataMember]
		public QRF QRF {
			get {
				return this.QRFField;
			}
			set {
				this.QRFField = value;
			}
		}
	}
	
	/// <summary>
	/// Members mirror DEFINITION exactly, and a change to one class leaves the other unchanged.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class DEFINTION : AbstractGroup
	{
		
		private PATIENT PATIENTField;
		
		private QRD QRDField;
		
		private QRF QRFField;
		
		[DataMember]
		public PATIENT PATIENT {
			get {
				return this.PATIENTField;
			}
			set {
				this.PATIENTField = value;
			}
		}
		
		[DataMember]
		public QRD QRD {
			get {
				return this.QRDField;
			}
			set {
				this.QRDField = value;
			}
		}
		
		[DataMember]
		public QRF QRF {
			get {
				return this.QRFField;
			}
			set {
				this.QRFField = value;
			}
		}
	}
}
