/*
 * Pairs a single DG1 with any number of NTE notes as one serializable group; either may be null
 * when absent from the input.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class DIAGNOSIS : AbstractGroup
	{	
		private DG1 DG1Field;
		
		private NTE[] NTEField;
		
		[DataMember]
		public DG1 DG1 {
			get {
				return this.DG1Field;
			}
			set {
				this.DG1Field = value;
			}
		}
		
		[DataMember()]
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}
	}
}
