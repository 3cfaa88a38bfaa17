using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region MERGE_INFO_ADT_A45

	/// <summary>
	/// Holds only MRG and PV1 with no PID; both are optional, so either may be null after
	/// deserialization.
	/// </summary>
	[DataContract(Name = "MERGE_INFO_ADT_A45", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class MERGE_INFO_ADT_A45 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the MRG value.
		/// </summary>
		[DataMember]
		public MRG MRG { get; set; }
		/// <summary>
		/// Gets or sets the PV1 value.
		/// </summary>
		[DataMember]
		public PV1 PV1 { get; set; }
	}

	#endregion

}
