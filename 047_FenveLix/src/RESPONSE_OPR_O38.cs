using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Response group of the OPR_O38 reply; it holds only repeating ORDER groups, v2.6 and later.
	/// </summary>
	[DataContract]
	public class RESPONSE_OPR_O38 : AbstractGroup
	{
		static RESPONSE_OPR_O38()
		{
			//initialize static setup dictionaries.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_OPR_O38));
		}

		#region Properties
#pragma warning disable


		[DataMember]
		[PropertyClassificationAttribute("8 ORDER", 8)]
		[HL7Field(HL7Version.v26,      8, HL7Repeat.True,   HL7Required.False,     "ORDER_OPR_O38")]
		[HL7Field(HL7Version.v27,      8, HL7Repeat.True,   HL7Required.False,     "ORDER_OPR_O38")]
		[HL7Field(HL7Version.v28,      8, HL7Repeat.True,   HL7Required.False,     "ORDER_OPR_O38")]
		[HL7Field(HL7Version.v281,     8, HL7Repeat.True,   HL7Required.False,     "ORDER_OPR_O38")]
		public ORDER_OPR_O38[] ORDER { get; set; }

#pragma warning restore
		#endregion Properties


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//ORDER
			this.ORDER = ProcessGroupArray<ORDER_OPR_O38>(availableData, options, "ORDER");
		}

		/// <summary>
		/// The answer comes entirely from ORDER_OPR_O38.CanConsume, since ORDER is the group's only
		/// part.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			var order = new ORDER_OPR_O38();
			bool isORDER = order.CanConsume(availableData, options);
			if (IsRequired("ORDER", options.Version) || isORDER)
				return isORDER;

			return false;
		}



		#region  HL7 Specific 

		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();

		/// <summary>
		/// Returns map for the specific group object of segment name : is it required for the current version settings, to determine if
		///	we can consume the segment.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the base tyoe that this concrete class derives from in HL7. i.e. SegmentA, GroupA, Message
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "RESPONSE"; }
		}

		#endregion

		/// <summary>
		/// Each ORDER is written in array order; empty results are dropped so no blank segment
		/// lines appear.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var resultParts = new List<string>();

			// ORDER
			if (this.ORDER != null && this.ORDER.Length > 0)
			{
				for (int i = 0; i < this.ORDER.Length; i++)
				{
					var res = this.ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(res))
					{
						resultParts.Add(res);
					}
				}
			}

			return string.Join("\r", resultParts.ToArray());
		}



	}
}
