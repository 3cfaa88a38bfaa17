/*
 * Pairs one OBX with an NTE array for data contract serialization.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class DONATION_OBSERVATION_DEO_O45 : AbstractGroup
	{
		#region Declarations
		/// <summary>
		/// The array reference is kept exactly as passed in, so later edits to that array show
		/// through this group; null and empty are both accepted.
		/// </summary>
		private NTE[] NTEField;
		private OBX OBXField;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
		[DataMember()]
		public OBX OBX
		{
			get
			{
				return OBXField;
			}
			set
			{
				OBXField = value;
			}
		}
		#endregion	//Accessors
	}
}
