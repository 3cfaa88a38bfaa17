/*
 * Has the same shape as the P03 common order group, but its ORDER and OBSERVATION slots take the
 * P11 group types. The properties store and return references as given, so null means the slot is
 * absent.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class COMMON_ORDER_DFT_P11 : AbstractGroup
	{
		#region Declarations
		private OBSERVATION_DFT_P11 OBSERVATIONField;
		private ORC ORCField;
		private ORDER_DFT_P11 ORDERField;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public OBSERVATION_DFT_P11 OBSERVATION
		{
			get
			{
				return OBSERVATIONField;
			}
			set
			{
				OBSERVATIONField = value;
			}
		}
		[DataMember()]
		public ORC ORC
		{
			get
			{
				return ORCField;
			}
			set
			{
				ORCField = value;
			}
		}
		[DataMember()]
		public ORDER_DFT_P11 ORDER
		{
			get
			{
				return ORDERField;
			}
			set
			{
				ORDERField = value;
			}
		}
		#endregion	//Accessors
	}
}
