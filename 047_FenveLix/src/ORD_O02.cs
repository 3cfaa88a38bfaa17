/*
 * Maps an HL7 ORD^O02 message between ER7 text and typed segment properties, for versions v23 and
 * v231 only. The constructor stamps the message type on MSH. The parse method pops MSA, ERR, NTE
 * and the RESPONSE groups from a shared stack, and GetER7 writes them back in that order. The
 * HL7Field attributes feed a static map that is built once and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class ORD_O02 : AbstractMessage
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// As in the other messages, the type is stamped only if MSH is already non-null here.
		/// </summary>
		public ORD_O02()
		{
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG()
				{
					MessageCode = "ORD",
					TriggerEvent = "O02"
				};
			}
		}

		/// <summary>
		/// Required in both versions, and read with the single-segment helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2,HL7Repeat.False,HL7Required.True, "MSA")]/**/[HL7Field(HL7Version.v231, 2,HL7Repeat.False,HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		/// <summary>
		/// ERR is a single segment here, not an array. Its position moves from 3 in v23 to 4 in
		/// v231, and NTE and RESPONSE likewise shift from 4 and 7 to 8 and 11.
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 3)]
		[HL7Field(HL7Version.v23, 3,HL7Repeat.False,HL7Required.False, "ERR")]/**/[HL7Field(HL7Version.v231, 4,HL7Repeat.False,HL7Required.False, "ERR")]
		public ERR ERR { get; set; }

		[DataMember]
		[PropertyClassification("NTE", 4)]
		[HL7Field(HL7Version.v23, 4,HL7Repeat.True,HL7Required.False, "NTE")]/**/[HL7Field(HL7Version.v231, 8,HL7Repeat.True,HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// The v23 attribute marks RESPONSE as non-repeating, yet the property is an array and both
		/// branches parse it with the group-array helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESPONSE", 7)]
		[HL7Field(HL7Version.v23, 7,HL7Repeat.False,HL7Required.False, "RESPONSE_ORD_O02")]/**/[HL7Field(HL7Version.v231, 11,HL7Repeat.True,HL7Required.False, "RESPONSE_ORD_O02")]
		public RESPONSE_ORD_O02[] RESPONSE { get; set; }



		/// <summary>
		/// Both branches pop the same sequence: MSA, ERR, NTE, then the RESPONSE groups. Any other
		/// version assigns nothing. Remaining segments go to the Z-segment reader only when the
		/// stack is non-null and non-empty, and the same stack is returned.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v23 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORD_O02>(availableData, options, "RESPONSE");

			}
			if (HL7Version.v231 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORD_O02>(availableData, options, "RESPONSE");

			}
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}


			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// PID, ORC, ODS and ODT have no property on this class. Versions other than v23 and v231
		/// return an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				return new string[]
				{


				"MSH","MSA","ERR","NTE","PID", "ORC", "ODS", "ODT"

				};

			}
			else if (HL7Version.v231 == version)
			{
				return new string[]
				{


				"MSH","MSA","ERR","NTE","PID", "ORC", "ODS", "ODT"

				};

			}
			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "ORD_O02"; }
		}



		/// <summary>
		/// Builds the shared map once per type from this class's attributes.
		/// </summary>
		static ORD_O02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			ORD_O02.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORD_O02));
		}



		/// <summary>
		/// Writes MSH, MSA, ERR, the NTE entries and the RESPONSE groups in parse order, then the Z
		/// segments. Nulls and empty arrays are skipped, and the pieces are joined by carriage
		/// returns with no trailing separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> messageSegments = new List<string>();


			if (this.MSH != null)
			{
				messageSegments.Add(this.MSH.GetER7(options));
			}

			if (this.MSA != null)
			{
				messageSegments.Add(this.MSA.GetER7(options));
			}

			if (this.ERR != null)
			{
				messageSegments.Add(this.ERR.GetER7(options));
			}

			if (this.NTE != null && this.NTE.Length != 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					messageSegments.Add(this.NTE[i].GetER7(options));
				}
			}

			if (RESPONSE != null && RESPONSE.Length != 0)
			{
				for (int i = 0; i < RESPONSE.Length; i++)
				{
					messageSegments.Add(RESPONSE[i].GetER7(options));
				}
			}


			messageSegments.AddRange(GetZSegmentsER7(options));
			return string.Join("\r", messageSegments.ToArray());
		}

	}
}
