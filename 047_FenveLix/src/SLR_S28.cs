/*
 * Models an SLR^S28 message for v26 through v281. ConsumeTextSegments reads SFT, UAC and SLT in
 * that order from the shared segment stack for the parser's version and sends any leftovers to
 * Z-segment handling. GetER7 writes MSH and the same three segment slots back as
 * carriage-return-separated ER7 text. The per-type required map is built once in the static
 * constructor and exposed to the base class.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class SLR_S28 : AbstractMessage
	{
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		public SLR_S28() 
		{
			// Sets the header's message type to SLR/S28, but only if MSH is already non-null at
			// this point.
			if(this.MSH != null)
				this.MSH.MessageType = new MSG() { MessageCode = "SLR", TriggerEvent = "S28" };
		}
		
		/// <summary>
		/// SFT repeats and is optional, UAC is a single optional segment, and SLT repeats and is
		/// the only one flagged required, in all four versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]

		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]

		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]

		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]

		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]

		public SFT[] SFT { get; set; }

		[DataMember]
		[PropertyClassification("UAC", 3)]

		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]

		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]

		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]

		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]

		public UAC UAC { get; set; }

		[DataMember]
		[PropertyClassification("SLT", 4)]

		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.True, "SLT")]

		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "SLT")]

		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "SLT")]

		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "SLT")]

		public SLT[] SLT { get; set; }

		/// <summary>
		/// All four version branches are identical. Versions before v26 match none of them, so
		/// nothing is parsed and any segments left go to ConsumeZSegmentsFromText. The SFT, UAC,
		/// SLT call order has to follow message order, since each call works on the same stack.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.SLT = this.PopSegmentParseAndCheckRequiredArray<SLT>(availableData, options, "SLT");

			}

			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.SLT = this.PopSegmentParseAndCheckRequiredArray<SLT>(availableData, options, "SLT");

			}

			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.SLT = this.PopSegmentParseAndCheckRequiredArray<SLT>(availableData, options, "SLT");

			}

			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.SLT = this.PopSegmentParseAndCheckRequiredArray<SLT>(availableData, options, "SLT");

			}


			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		#region Modified Utility

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Returns the same four names for v26 through v281 and an empty array for any other
		/// version.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			{
				if (HL7Version.v26 == version)
				{
					return new[] { "MSH", "SFT", "UAC", "SLT" };
				}
			}

			{
				if (HL7Version.v27 == version)
				{
					return new[] { "MSH", "SFT", "UAC", "SLT" };
				}
			}

			{
				if (HL7Version.v28 == version)
				{
					return new[] { "MSH", "SFT", "UAC", "SLT" };
				}
			}

			{
				if (HL7Version.v281 == version)
				{
					return new[] { "MSH", "SFT", "UAC", "SLT" };
				}
			}

			return new string[] { };
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "SLR_S28"; } }

		static SLR_S28()
		{
			// Creates the map before SetupStaticPropertyMap fills it; this runs once per type,
			// before first use.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SLR_S28.SEGMENT_VERSION_REQUIRED_MAP, typeof(SLR_S28));
		}

		#endregion

		#region ToDataSource

		/// <summary>
		/// Writes MSH, every SFT, UAC, every SLT, then Z segments, skipping null single segments
		/// and null or empty arrays. For example, MSH, one SFT and two SLT give four entries joined
		/// with carriage returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

			if (MSH != null)
				segments.Add(MSH.GetER7(options));

			if (SFT != null && SFT.Length > 0)
			{
				for (int i = 0; i < SFT.Length; i++)
				{
					segments.Add(SFT[i].GetER7(options));
				}
			}

			if (UAC != null)
				segments.Add(UAC.GetER7(options));

			if (SLT != null && SLT.Length > 0)
			{
				for (int i = 0; i < SLT.Length; i++)
				{
					segments.Add(SLT[i].GetER7(options));
				}
			}

			segments.AddRange(this.GetZSegmentsER7(options));
			return string.Join("\r", segments.ToArray());
		}

		#endregion
	}
}
