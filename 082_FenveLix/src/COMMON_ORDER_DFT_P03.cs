/*
 * Groups an ORC segment with an ORDER_DFT_P03 and an OBSERVATION_DFT_P03 for data contract
 * serialization. Each slot holds a single object and may be left null, and each setter stores the
 * given reference unchecked.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class COMMON_ORDER_DFT_P03 : AbstractGroup
	{
		#region Declarations
		private OBSERVATION_DFT_P03 OBSERVATIONField;
		private ORC ORCField;
		private ORDER_DFT_P03 ORDERField;
		#endregion	//Declarations

		#region Accessors
		/// <summary>
		/// When no Order is set, the data contract serializer writes members alphabetically, so
		/// OBSERVATION comes before ORC and ORDER.
		/// </summary>
		[DataMember()]
		public OBSERVATION_DFT_P03 OBSERVATION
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
		public ORDER_DFT_P03 ORDER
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
