/*
 * Maps an HL7 ORB^O28 message between ER7 text and typed segment properties, for versions v25
 * through v281. The constructor stamps the message type on MSH. The parse method pops segments off
 * a shared stack in a fixed order that depends on the version. GetER7 writes the segments back in
 * that same order. The HL7Field attributes on each property feed a static map, which is built once
 * by the static constructor and shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED. In
 * versions v26 and later, the UAC segment sits between SFT and NTE.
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
	/// <summary>
	/// Each property carries one HL7Field attribute per supported version, giving its position,
	/// repeat flag and required flag. Properties marked as repeating are arrays and are parsed with
	/// the array helper.
	/// </summary>
	[DataContract]
	public class ORB_O28 : AbstractMessage
	{
		/// <summary>
		/// String-to-bool map filled once by the static constructor and returned by
		/// MAP_OF_SEGMENT_TO_REQUIRED, so all instances read the same object.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		public ORB_O28()
		{
			// The message type is set only when an MSH already exists at this point in
			// construction. If MSH is null, no type is stamped here.
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG()
				{
					MessageCode = "ORB",
					TriggerEvent = "O28"
				};
			}
		}

		/// <summary>
		/// This is the only property marked required, and it does not repeat, so it is read with
		/// the single-segment helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v25, 2,HL7Repeat.False,HL7Required.True, "MSA")]/**/[HL7Field(HL7Version.v251, 2,HL7Repeat.False,HL7Required.True, "MSA")]/**/[HL7Field(HL7Version.v26, 2,HL7Repeat.False,HL7Required.True, "MSA")]/**/[HL7Field(HL7Version.v27, 2,HL7Repeat.False,HL7Required.True, "MSA")]/**/[HL7Field(HL7Version.v28, 2,HL7Repeat.False,HL7Required.True, "MSA")]/**/[HL7Field(HL7Version.v281, 2,HL7Repeat.False,HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		[DataMember]
		[PropertyClassification("ERR", 3)]
		[HL7Field(HL7Version.v25, 3,HL7Repeat.True,HL7Required.False, "ERR")]/**/[HL7Field(HL7Version.v251, 3,HL7Repeat.True,HL7Required.False, "ERR")]/**/[HL7Field(HL7Version.v26, 3,HL7Repeat.True,HL7Required.False, "ERR")]/**/[HL7Field(HL7Version.v27, 3,HL7Repeat.True,HL7Required.False, "ERR")]/**/[HL7Field(HL7Version.v28, 3,HL7Repeat.True,HL7Required.False, "ERR")]/**/[HL7Field(HL7Version.v281, 3,HL7Repeat.True,HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }

		[DataMember]
		[PropertyClassification("SFT", 4)]
		[HL7Field(HL7Version.v25, 4,HL7Repeat.True,HL7Required.False, "SFT")]/**/[HL7Field(HL7Version.v251, 4,HL7Repeat.True,HL7Required.False, "SFT")]/**/[HL7Field(HL7Version.v26, 4,HL7Repeat.True,HL7Required.False, "SFT")]/**/[HL7Field(HL7Version.v27, 4,HL7Repeat.True,HL7Required.False, "SFT")]/**/[HL7Field(HL7Version.v28, 4,HL7Repeat.True,HL7Required.False, "SFT")]/**/[HL7Field(HL7Version.v281, 4,HL7Repeat.True,HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// From v26 on, UAC takes position 5. That moves NTE from 5 to 6 and RESPONSE from 6 to 7.
		/// v25 and v251 declare no UAC.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 5)]
		[HL7Field(HL7Version.v25, 5,HL7Repeat.True,HL7Required.False, "NTE")]/**/[HL7Field(HL7Version.v251, 5,HL7Repeat.True,HL7Required.False, "NTE")]/**/[HL7Field(HL7Version.v26, 6,HL7Repeat.True,HL7Required.False, "NTE")]/**/[HL7Field(HL7Version.v27, 6,HL7Repeat.True,HL7Required.False, "NTE")]/**/[HL7Field(HL7Version.v28, 6,HL7Repeat.True,HL7Required.False, "NTE")]/**/[HL7Field(HL7Version.v281, 6,HL7Repeat.True,HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		[DataMember]
		[PropertyClassification("RESPONSE", 6)]
		[HL7Field(HL7Version.v25, 6,HL7Repeat.True,HL7Required.False, "RESPONSE_ORB_O28")]/**/[HL7Field(HL7Version.v251, 6,HL7Repeat.True,HL7Required.False, "RESPONSE_ORB_O28")]/**/[HL7Field(HL7Version.v26, 7,HL7Repeat.True,HL7Required.False, "RESPONSE_ORB_O28")]/**/[HL7Field(HL7Version.v27, 7,HL7Repeat.True,HL7Required.False, "RESPONSE_ORB_O28")]/**/[HL7Field(HL7Version.v28, 7,HL7Repeat.True,HL7Required.False, "RESPONSE_ORB_O28")]/**/[HL7Field(HL7Version.v281, 7,HL7Repeat.True,HL7Required.False, "RESPONSE_ORB_O28")]
		public RESPONSE_ORB_O28[] RESPONSE { get; set; }

		/// <summary>
		/// Declared only for v26 through v281. Under v25 or v251 it is never parsed, but if a
		/// caller sets it, GetER7 still writes it.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 5)]
		[HL7Field(HL7Version.v26, 5,HL7Repeat.False,HL7Required.False, "UAC")]/**/[HL7Field(HL7Version.v27, 5,HL7Repeat.False,HL7Required.False, "UAC")]/**/[HL7Field(HL7Version.v28, 5,HL7Repeat.False,HL7Required.False, "UAC")]/**/[HL7Field(HL7Version.v281, 5,HL7Repeat.False,HL7Required.False, "UAC")]
		public UAC UAC { get; set; }



		/// <summary>
		/// Pops segments from availableData in message order for options.Version. The call order is
		/// the order segments must come off the stack, so reordering the calls would hand segments
		/// to the wrong property. Because Version holds one value, at most one branch runs. For an
		/// unlisted version nothing is assigned, and only the Z-segment step can run.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v25 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORB_O28>(availableData, options, "RESPONSE");

			}
			if (HL7Version.v251 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORB_O28>(availableData, options, "RESPONSE");

			}
			if (HL7Version.v26 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				// UAC is popped between SFT and NTE, the same slot GetER7 writes it in.
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORB_O28>(availableData, options, "RESPONSE");

			}
			if (HL7Version.v27 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORB_O28>(availableData, options, "RESPONSE");

			}
			if (HL7Version.v28 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORB_O28>(availableData, options, "RESPONSE");

			}
			if (HL7Version.v281 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORB_O28>(availableData, options, "RESPONSE");

			}
			// Segments left after the RESPONSE groups go to the Z-segment reader. A null or empty
			// stack skips this step. The same stack instance is returned to the caller.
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
		/// Lists every segment name the message may contain for a version. This includes PID, ORC,
		/// TQ1, TQ2 and BPO, which no property of this class holds directly. UAC is listed only
		/// from v26 on.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v25 == version)
			{
				return new string[]
				{


				"MSH","MSA","ERR","SFT","NTE","PID", "ORC", "TQ1", "TQ2", "BPO"

				};

			}
			else if (HL7Version.v251 == version)
			{
				return new string[]
				{


				"MSH","MSA","ERR","SFT","NTE","PID", "ORC", "TQ1", "TQ2", "BPO"

				};

			}
			else if (HL7Version.v26 == version)
			{
				return new string[]
				{


				"MSH","MSA","ERR","SFT","NTE","PID", "ORC", "TQ1", "TQ2", "BPO", "UAC"

				};

			}
			else if (HL7Version.v27 == version)
			{
				return new string[]
				{


				"MSH","MSA","ERR","SFT","NTE","PID", "ORC", "TQ1", "TQ2", "BPO", "UAC"

				};

			}
			else if (HL7Version.v28 == version)
			{
				return new string[]
				{


				"MSH","MSA","ERR","SFT","NTE","PID", "ORC", "TQ1", "TQ2", "BPO", "UAC"

				};

			}
			else if (HL7Version.v281 == version)
			{
				return new string[]
				{


				"MSH","MSA","ERR","SFT","NTE","PID", "ORC", "TQ1", "TQ2", "BPO", "UAC"

				};

			}
			// Any other version yields an empty array, not null.
			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "ORB_O28"; }
		}



		/// <summary>
		/// Runs once per type before first use. Passing typeof(ORB_O28) lets the helper read this
		/// class's own attributes into the shared map.
		/// </summary>
		static ORB_O28()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			ORB_O28.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORB_O28));
		}



		/// <summary>
		/// Serializes the present segments in parse order, then Z segments, joined with carriage
		/// returns. Null properties and empty arrays add nothing. For example, MSH, MSA and two ERR
		/// entries give four strings joined as MSH\rMSA\rERR\rERR, with no trailing separator.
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

			if (this.ERR != null && this.ERR.Length != 0)
			{
				for (int i = 0; i < this.ERR.Length; i++)
				{
					messageSegments.Add(this.ERR[i].GetER7(options));
				}
			}

			if (this.SFT != null && this.SFT.Length != 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					messageSegments.Add(this.SFT[i].GetER7(options));
				}
			}

			// UAC is written after SFT, matching the parse order and its field position.
			if (this.UAC != null)
			{
				messageSegments.Add(this.UAC.GetER7(options));
			}

			if (this.NTE != null && this.NTE.Length != 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					messageSegments.Add(this.NTE[i].GetER7(options));
				}
			}

			// Each group is added as the single string its own GetER7 returns.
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
