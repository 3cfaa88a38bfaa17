using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region PROCEDURE_ADT_A07

	/// <summary>
	/// Name and namespace are pinned, so renaming or moving the class leaves the wire contract
	/// unchanged.
	/// </summary>
	[DataContract(Name = "PROCEDURE_ADT_A07", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROCEDURE_ADT_A07 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the PR1 value.
		/// </summary>
		[DataMember]
		public PR1 PR1 { get; set; }
		/// <summary>
		/// Gets or sets the ROL value.
		/// </summary>
		[DataMember]
		public ROL[] ROL { get; set; }
	}

	#endregion

}
