/*
 * Models a group holding an optional PID segment, repeating ORDER_BRT_O32 subgroups and repeating
 * ARV segments, and converts it between parsed segments and ER7 text. ConsumeTextSegmentsForGroup
 * fills the three members in fixed order from one shared stack of segment strings. CanConsume
 * decides from a single segment string whether this group may start there, and GetER7 writes the
 * members back in the same order as parsing. A static per-type map of required flags is filled
 * once by the static constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
	[DataContract]
	public class RESPONSE_BRT_O32 : AbstractGroup
	{
		/// <summary>
		/// Runs once for this type before its first use. The field initializer for
		/// SEGMENT_VERSION_REQUIRED_MAP has already run by then, so the map passed in exists and is
		/// filled here for this type.
		/// </summary>
		static RESPONSE_BRT_O32()
		{
			//initialize static setup dictionaries.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_BRT_O32));
		}

		#region Properties
#pragma warning disable


		/// <summary>
		/// The position number changes with the version: 7 in v25 and v251, and 8 from v26 onward.
		/// The segment is single and optional in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 PID", 7)]
		[HL7Field(HL7Version.v25,      7, HL7Repeat.False,   HL7Required.False,     "PID")]
		[HL7Field(HL7Version.v251,     7, HL7Repeat.False,   HL7Required.False,     "PID")]
		[HL7Field(HL7Version.v26,      8, HL7Repeat.False,   HL7Required.False,     "PID")]
		[HL7Field(HL7Version.v27,      8, HL7Repeat.False,   HL7Required.False,     "PID")]
		[HL7Field(HL7Version.v28,      8, HL7Repeat.False,   HL7Required.False,     "PID")]
		[HL7Field(HL7Version.v281,     8, HL7Repeat.False,   HL7Required.False,     "PID")]
		public PID PID { get; set; }


		[DataMember]
		[PropertyClassificationAttribute("8 ORDER", 8)]
		[HL7Field(HL7Version.v25,      8, HL7Repeat.True,   HL7Required.False,     "ORDER_BRT_O32")]
		[HL7Field(HL7Version.v251,     8, HL7Repeat.True,   HL7Required.False,     "ORDER_BRT_O32")]
		[HL7Field(HL7Version.v26,      9, HL7Repeat.True,   HL7Required.False,     "ORDER_BRT_O32")]
		[HL7Field(HL7Version.v27,      9, HL7Repeat.True,   HL7Required.False,     "ORDER_BRT_O32")]
		[HL7Field(HL7Version.v28,     10, HL7Repeat.True,   HL7Required.False,     "ORDER_BRT_O32")]
		[HL7Field(HL7Version.v281,    10, HL7Repeat.True,   HL7Required.False,     "ORDER_BRT_O32")]
		public ORDER_BRT_O32[] ORDER { get; set; }


		/// <summary>
		/// This is declared only for v28 and v281, so ARV carries no field attribute for the
		/// earlier versions listed on the other members.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("9 ARV", 9)]
		[HL7Field(HL7Version.v28,      9, HL7Repeat.True,   HL7Required.False,     "ARV")]
		[HL7Field(HL7Version.v281,     9, HL7Repeat.True,   HL7Required.False,     "ARV")]
		public ARV[] ARV { get; set; }

#pragma warning restore
		#endregion Properties


		/// <summary>
		/// The three calls pop from the same stack, so their order is the segment order expected:
		/// PID, then ORDER groups, then ARV segments. Reordering them would change which member
		/// receives which segment.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//PID
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

			//ORDER
			this.ORDER = ProcessGroupArray<ORDER_BRT_O32>(availableData, options, "ORDER");

			//ARV
			this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}

		/// <summary>
		/// Members are tested in parse order, and the first one that is either required for
		/// options.Version or matches the segment decides the answer. Optional members that do not
		/// match are skipped. Example: with nothing required, a segment beginning "ARV" fails the
		/// PID test, falls past ORDER if that group rejects it, and returns true at the ARV test. A
		/// segment that no member accepts falls through to false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is a case-insensitive prefix test, so "pid|..." also matches, as would any
			// string whose first three letters are PID.
			bool isPID = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || isPID)
				return isPID;

			// A throwaway ORDER_BRT_O32 instance is created only to ask whether the segment can
			// open that subgroup.
			var order = new ORDER_BRT_O32();
			bool isORDER = order.CanConsume(availableData, options);
			if (IsRequired("ORDER", options.Version) || isORDER)
				return isORDER;

			bool isARV = availableData.StartsWith("ARV", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ARV", options.Version) || isARV)
				return isARV;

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

		public override string GetER7(HL7ParserOptions options)
		{
			var resultParts = new List<string>();

			// PID
			if (this.PID != null)
			{
				var res = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(res))
				{
					resultParts.Add(res);
				}
			}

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

			// ARV
			if (this.ARV != null && this.ARV.Length > 0)
			{
				for (int i = 0; i < this.ARV.Length; i++)
				{
					var res = this.ARV[i].GetER7(options);
					if (!string.IsNullOrEmpty(res))
					{
						resultParts.Add(res);
					}
				}
			}

			// Parts are joined with a carriage return, the ER7 segment separator. Null members and
			// empty results are skipped, so an empty group yields an empty string with no stray
			// separators.
			return string.Join("\r", resultParts.ToArray());
		}



	}
}
