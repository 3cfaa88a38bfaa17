using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region ADVERSE_REACTION_GROUP_ADT_A60

	/// <summary>
	/// All three members are arrays that may be null, empty or hold several items, and they are
	/// written alphabetically as IAM, IAR, NTE.
	/// </summary>
	[DataContract(Name = "ADVERSE_REACTION_GROUP_ADT_A60", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ADVERSE_REACTION_GROUP_ADT_A60 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the IAM value.
		/// </summary>
		[DataMember]
		public IAM[] IAM { get; set; }
		/// <summary>
		/// Gets or sets the IAR value.
		/// </summary>
		[DataMember]
		public IAR[] IAR { get; set; }
		/// <summary>
		/// Gets or sets the NTE value.
		/// </summary>
		[DataMember]
		public NTE[] NTE { get; set; }
	}

	#endregion

}
