/*
 * Pairs an OBX with its NTE array as the OBSERVATION slot of COMMON_ORDER_DFT_P03. It has the same
 * members as the financial observation group but is a distinct type.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class OBSERVATION_DFT_P03 : AbstractGroup
	{
		#region Declarations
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
