/*
 * Groups one PRD and one ROL with any number of VAR entries into a single serializable unit; each
 * member is written under its property name and may be null.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ROLE_CLINICAL_HISTORY : AbstractGroup
	{
		
		private PRD PRDField;
		
		private ROL ROLField;
		
		private VAR[] VARField;
		
		[DataMember]
		public PRD PRD {
			get {
				return this.PRDField;
			}
			set {
				this.PRDField = value;
			}
		}
		
		[DataMember()]
		public ROL ROL {
			get {
				return this.ROLField;
			}
			set {
				this.ROLField = value;
			}
		}
		
		[DataMember()]
		public VAR[] VAR {
			get {
				return this.VARField;
			}
			set {
				this.VARField = value;
			}
		}
	}
}
