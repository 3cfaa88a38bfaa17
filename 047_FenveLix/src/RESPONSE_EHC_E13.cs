/*
 * Models a group of three single segments, OBX, NTE and TXA, with OBX marked required in every
 * listed version, and converts it between parsed segments and ER7 text.
 * ConsumeTextSegmentsForGroup takes the members in that order from a shared stack of segment
 * strings. CanConsume checks whether a segment string may open the group, and GetER7 emits the
 * non-empty members in the same order, joined by carriage returns. Version-dependent required
 * flags live in a static per-type map that the static constructor sets up once.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
	[DataContract]
	public class RESPONSE_EHC_E13 : AbstractGroup
	{
		static RESPONSE_EHC_E13()
		{
			//initialize static setup dictionaries.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_EHC_E13));
		}

		#region Properties
#pragma warning disable


		/// <summary>
		/// The classification numbers (18, 16, 20) do not follow the sequence OBX, NTE, TXA. The
		/// parse and output order here is set by the method bodies below.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("18 OBX", 18)]
		[HL7Field(HL7Version.v26,     18, HL7Repeat.False,   HL7Required.True,     "OBX")]
		[HL7Field(HL7Version.v27,     18, HL7Repeat.False,   HL7Required.True,     "OBX")]
		[HL7Field(HL7Version.v28,     18, HL7Repeat.False,   HL7Required.True,     "OBX")]
		[HL7Field(HL7Version.v281,    18, HL7Repeat.False,   HL7Required.True,     "OBX")]
		public OBX OBX { get; set; }


		[DataMember]
		[PropertyClassificationAttribute("16 NTE", 16)]
		[HL7Field(HL7Version.v26,     16, HL7Repeat.False,   HL7Required.False,     "NTE")]
		[HL7Field(HL7Version.v27,     16, HL7Repeat.False,   HL7Required.False,     "NTE")]
		[HL7Field(HL7Version.v28,     16, HL7Repeat.False,   HL7Required.False,     "NTE")]
		[HL7Field(HL7Version.v281,    16, HL7Repeat.False,   HL7Required.False,     "NTE")]
		public NTE NTE { get; set; }


		[DataMember]
		[PropertyClassificationAttribute("20 TXA", 20)]
		[HL7Field(HL7Version.v26,     20, HL7Repeat.False,   HL7Required.False,     "TXA")]
		[HL7Field(HL7Version.v27,     20, HL7Repeat.False,   HL7Required.False,     "TXA")]
		[HL7Field(HL7Version.v28,     20, HL7Repeat.False,   HL7Required.False,     "TXA")]
		[HL7Field(HL7Version.v281,    20, HL7Repeat.False,   HL7Required.False,     "TXA")]
		public TXA TXA { get; set; }

#pragma warning restore
		#endregion Properties


		/// <summary>
		/// Each call pops from the same stack, so OBX is taken before NTE and TXA. Each property
		/// holds a single segment rather than an array.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//OBX
			this.OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");

			//NTE
			this.NTE = PopSegmentParseAndCheckRequired<NTE>(availableData, options, "NTE");

			//TXA
			this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// OBX is required, this group must have OBX segment as next segment.

			bool isOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
			// When OBX is required for options.Version, the answer is just whether this segment is
			// OBX, and the NTE and TXA tests are never reached. Example: for an "NTE|..." segment
			// with OBX required, this returns false. NTE and TXA decide only when OBX is not
			// required and the segment is not OBX.
			if (IsRequired("OBX", options.Version) || isOBX)
				return isOBX;

			bool isNTE = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || isNTE)
				return isNTE;

			bool isTXA = availableData.StartsWith("TXA", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("TXA", options.Version) || isTXA)
				return isTXA;

			return false;
		}



		#region  HL7 Specific 

		/// <summary>
		/// This field is static, so one map serves every instance of this class. It is created
		/// empty here and filled by the static constructor.
		/// </summary>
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

			// OBX
			if (this.OBX != null)
			{
				var res = this.OBX.GetER7(options);
				if (!string.IsNullOrEmpty(res))
				{
					resultParts.Add(res);
				}
			}

			// NTE
			if (this.NTE != null)
			{
				var res = this.NTE.GetER7(options);
				if (!string.IsNullOrEmpty(res))
				{
					resultParts.Add(res);
				}
			}

			// TXA
			if (this.TXA != null)
			{
				var res = this.TXA.GetER7(options);
				if (!string.IsNullOrEmpty(res))
				{
					resultParts.Add(res);
				}
			}

			// An empty string results when all three members are null or render empty.
			return string.Join("\r", resultParts.ToArray());
		}



	}
}
