/*
 * Nests an array of DONATION_OBSERVATION_DEO_O45 groups beside an OBR and an NTE array. Each
 * element is itself a group, so serialization recurses one level deeper.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class DONATION_ORDER_DEO_O45 : AbstractGroup
	{
		#region Declarations
		/// <summary>
		/// Elements are written in array order, and nothing here checks for null elements.
		/// </summary>
		private DONATION_OBSERVATION_DEO_O45[] DONATION_OBSERVATIONField;
		private NTE[] NTEField;
		private OBR OBRField;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public DONATION_OBSERVATION_DEO_O45[] DONATION_OBSERVATION
		{
			get
			{
				return DONATION_OBSERVATIONField;
			}
			set
			{
				DONATION_OBSERVATIONField = value;
			}
		}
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
		public OBR OBR
		{
			get
			{
				return OBRField;
			}
			set
			{
				OBRField = value;
			}
		}
		#endregion	//Accessors
	}
}
