/*
 * Bundles an ORC with one FINANCIAL_ORDER_DFT_P03 and one FINANCIAL_OBSERVATION_DFT_P03. It
 * parallels COMMON_ORDER_DFT_P03 but uses the financial group types, so the two cannot be swapped.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class FINANCIAL_COMMON_ORDER_DFT_P03 : AbstractGroup
	{
		#region Declarations
		/// <summary>
		/// Serialized order follows the member names, so FINANCIAL_OBSERVATION comes before
		/// FINANCIAL_ORDER and ORC.
		/// </summary>
		private FINANCIAL_OBSERVATION_DFT_P03 FINANCIAL_OBSERVATIONField;
		private FINANCIAL_ORDER_DFT_P03 FINANCIAL_ORDERField;
		private ORC ORCField;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public FINANCIAL_OBSERVATION_DFT_P03 FINANCIAL_OBSERVATION
		{
			get
			{
				return FINANCIAL_OBSERVATIONField;
			}
			set
			{
				FINANCIAL_OBSERVATIONField = value;
			}
		}
		[DataMember()]
		public FINANCIAL_ORDER_DFT_P03 FINANCIAL_ORDER
		{
			get
			{
				return FINANCIAL_ORDERField;
			}
			set
			{
				FINANCIAL_ORDERField = value;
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
		#endregion	//Accessors
	}
}
