/*
 * Holds an OBR and an NTE array for the ORDER slot of COMMON_ORDER_DFT_P11; its members serialize
 * under their property names, NTE first.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class ORDER_DFT_P11 : AbstractGroup
	{
		#region Declarations
		private NTE[] NTEField;
		private OBR OBRField;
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
