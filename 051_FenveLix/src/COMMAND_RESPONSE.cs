/*
 * Defines a serializable group that bundles five optional parts, including the SPECIMEN_CONTAINER
 * group declared with COMMAND, so a response can carry specimen data in the same shape a command
 * does.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// No Name is given, so the contract name is the class name and each member is written under
	/// its property name.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class COMMAND_RESPONSE : AbstractGroup
	{
		
		private ECD ECDField;
		
		private ECR ECRField;
		
		private ROL ROLField;
		
		private SAC SACField;
		
		private SPECIMEN_CONTAINER SPECIMEN_CONTAINERField;
		
		[DataMember]
		public ECD ECD {
			get {
				return this.ECDField;
			}
			set {
				this.ECDField = value;
			}
		}
		
		[DataMember]
		public ECR ECR {
			get {
				return this.ECRField;
			}
			set {
				this.ECRField = value;
			}
		}
		
		[DataMember]
		public ROL ROL {
			get {
				return this.ROLField;
			}
			set {
				this.ROLField = value;
			}
		}
		[DataMember]
		public SAC SAC {
			get {
				return this.SACField;
			}
			set {
				this.SACField = value;
			}
		}
		
		[DataMember]
		public SPECIMEN_CONTAINER SPECIMEN_CONTAINER {
			get {
				return this.SPECIMEN_CONTAINERField;
			}
			set {
				this.SPECIMEN_CONTAINERField = value;
			}
		}
	}
}
