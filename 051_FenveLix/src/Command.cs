/*
 * Defines the COMMAND group, which bundles CNS, ECD, TQ1 and a SPECIMEN_CONTAINER, and the
 * SPECIMEN_CONTAINER group itself, a SAC with any number of SPM entries. COMMAND_RESPONSE reuses
 * SPECIMEN_CONTAINER, so a change here alters both contracts.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class COMMAND : AbstractGroup
	{
		
		private CNS CNSField;
		
		private ECD ECDField;
		
		private SPECIMEN_CONTAINER SPECIMEN_CONTAINERField;
		
		private TQ1 TQ1Field;
	
		[DataMember]
		public CNS CNS {
			get {
				return this.CNSField;
			}
			set {
				this.CNSField = value;
			}
		}
		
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
		public SPECIMEN_CONTAINER SPECIMEN_CONTAINER {
			get {
				return this.SPECIMEN_CONTAINERField;
			}
			set {
				this.SPECIMEN_CONTAINERField = value;
			}
		}
		
		[DataMember()]
		public TQ1 TQ1 {
			get {
				return this.TQ1Field;
			}
			set {
				this.TQ1Field = value;
			}
		}
	}

	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class SPECIMEN_CONTAINER : AbstractGroup
	{
		
		private SAC SACField;
		
		/// <summary>
		/// The array is stored as given; null and empty are distinct and both survive a round trip
		/// through the serializer.
		/// </summary>
		private SPM[] SPMField;
		
		[DataMember]
		public SAC SAC {
			get {
				return this.SACField;
			}
			set {
				this.SACField = value;
			}
		}
		
		[DataMember()]
		public SPM[] SPM {
			get {
				return this.SPMField;
			}
			set {
				this.SPMField = value;
			}
		}
	}
}
