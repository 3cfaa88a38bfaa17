/*
 * Models an HL7 RSP message with trigger Z86 as a set of segment properties and converts it
 * between ER7 text and objects in both directions. Parsing runs through ConsumeTextSegments, which
 * reads segments in a version-specific order from one shared stack and passes any leftover lines
 * to the Z-segment handling. GetER7 writes the same properties back out in wire order. Per-version
 * positions and required flags sit in the HL7Field attributes, and the static constructor builds a
 * single required-segment map from them that every instance returns through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract(Name="RSP_Z86")]
	public class RSP_Z86: AbstractMessage
	{
		/// <summary>
		/// Built once by the static constructor from this type's attributes and shared by all
		/// instances; nothing else in this class writes it.
		/// </summary>
		private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Stamps message code RSP and trigger Z86 into the header; if MSH is null at this point,
		/// no message type is set and construction still succeeds.
		/// </summary>
		public RSP_Z86()
		{
			if (this.MSH!=null) 
				this.MSH.MessageType = new MSG(){MessageCode = "RSP", TriggerEvent = "Z86"};
		}
		/// <summary>
		/// Position shifts with the segments placed before it: 2 in v2.4, 3 in v2.5 and v2.5.1
		/// where SFT holds 2, and 4 from v2.6 on where UAC holds 3; required in every listed
		/// version.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[PropertyClassification("MSA", 2)]
		public MSA MSA
		{
			get;
			set;
		}
		/// <summary>
		/// Optional in every listed version; its position moves from 4 to 5 at v2.6 for the same
		/// reason as MSA.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		[PropertyClassification("ERR", 4)]
		public ERR ERR
		{
			get;
			set;
		}
		/// <summary>
		/// Required in every listed version, read right after ERR during parsing.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[PropertyClassification("QAK", 6)]
		public QAK QAK
		{
			get;
			set;
		}
		/// <summary>
		/// Required in every listed version; its position is one past QAK's except in v2.4, where
		/// QAK is 6 and QPD is 7.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[PropertyClassification("QPD", 7)]
		public QPD QPD
		{
			get;
			set;
		}
		/// <summary>
		/// A repeating, optional group rather than a single segment, so it is filled by
		/// ProcessGroupArray and written one element at a time.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z86")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z86")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z86")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z86")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z86")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z86")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z86")]
		[PropertyClassification("QUERY_RESPONSE", 8)]
		public QUERY_RESPONSE_RSP_Z86[] QUERY_RESPONSE
		{
			get;
			set;
		}
		/// <summary>
		/// Optional and last among the fixed segments in both parse and write order; its position
		/// numbers jump well past the group's position.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 95, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 55, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 55, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 56, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 56, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 56, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 56, HL7Repeat.False, HL7Required.False, "DSC")]
		[PropertyClassification("DSC", 95)]
		public DSC DSC
		{
			get;
			set;
		}
		/// <summary>
		/// Has no v2.4 attribute, so in v2.4 it is neither parsed nor listed; from v2.5 on it may
		/// repeat.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[PropertyClassification("SFT", 2)]
		public SFT[] SFT
		{
			get;
			set;
		}
		/// <summary>
		/// Only has attributes from v2.6 on; older versions never parse or list it.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[PropertyClassification("UAC", 3)]
		public UAC UAC
		{
			get;
			set;
		}
		/// <summary>
		/// Fills the properties from the stack of remaining segment lines for the version in
		/// options and returns that same stack. Every call in a branch receives the same stack in
		/// turn, so the call order must follow the order of segments in the message; swapping two
		/// calls would hand a segment to the wrong reader.
		/// </summary>
		internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
		{
			// The checks are separate ifs, but options.Version holds a single value, so at most
			// one branch runs; an unlisted version assigns nothing and leaves every property
			// unchanged.
			if (HL7Version.v24==options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				// The group is read after QPD and before DSC, which matches its attribute position
				// between them.
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z86>(availableData, options, "QUERY_RESPONSE");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v25==options.Version)
			{
				// From v2.5 on SFT is read first, as its attribute position of 2 places it ahead
				// of MSA.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z86>(availableData, options, "QUERY_RESPONSE");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v251==options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z86>(availableData, options, "QUERY_RESPONSE");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v26==options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC exists only from v2.6 on and is read right after SFT, at its attribute
				// position of 3.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z86>(availableData, options, "QUERY_RESPONSE");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v27==options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z86>(availableData, options, "QUERY_RESPONSE");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v28==options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z86>(availableData, options, "QUERY_RESPONSE");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v281==options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z86>(availableData, options, "QUERY_RESPONSE");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Whatever the fixed segments left over is handled as Z segments. A null stack is
			// returned as null, and an empty stack skips this step.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			return availableData;
		}

		/// <summary>
		/// Lets the base class look up required flags through the one static map instead of
		/// building a map per instance.
		/// </summary>
		protected override Dictionary<string, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Returns a new array on each call, and the names are not in wire order, since SFT and UAC
		/// come last. Besides the direct segments it names PID through OBX, plus TQ1 and TQ2, which
		/// no property here holds directly. For example, v2.4 gives 19 names, v2.5 and v2.5.1 add
		/// TQ1, TQ2 and SFT for 22, and v2.6 onward add UAC for 23.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v24==version)
				return new String[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","NTE","AL1","ORC","RXO","RXR","RXC","RXE","RXD","RXG","RXA","OBX","DSC"};
			if (HL7Version.v25==version)
				return new String[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","NTE","AL1","ORC","RXO","RXR","RXC","RXE","RXD","RXG","RXA","OBX","TQ1","TQ2","DSC","SFT"};
			if (HL7Version.v251==version)
				return new String[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","NTE","AL1","ORC","RXO","RXR","RXC","RXE","RXD","RXG","RXA","OBX","TQ1","TQ2","DSC","SFT"};
			if (HL7Version.v26==version)
				return new String[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","NTE","AL1","ORC","RXO","RXR","RXC","RXE","RXD","RXG","RXA","OBX","TQ1","TQ2","DSC","SFT","UAC"};
			if (HL7Version.v27==version)
				return new String[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","NTE","AL1","ORC","RXO","RXR","RXC","RXE","RXD","RXG","RXA","OBX","TQ1","TQ2","DSC","SFT","UAC"};
			if (HL7Version.v28==version)
				return new String[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","NTE","AL1","ORC","RXO","RXR","RXC","RXE","RXD","RXG","RXA","OBX","TQ1","TQ2","DSC","SFT","UAC"};
			if (HL7Version.v281==version)
				return new String[]{"MSH","MSA","ERR","QAK","QPD","PID","PD1","NTE","AL1","ORC","RXO","RXR","RXC","RXE","RXD","RXG","RXA","OBX","TQ1","TQ2","DSC","SFT","UAC"};
			// An unlisted version yields an empty array rather than null, so callers can iterate
			// the result without a check.
			return new String[0];
		}

		/// <summary>
		/// Name under which this message type identifies itself, matching the DataContract name and
		/// the MSH trigger set in the constructor.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "RSP_Z86";

		/// <summary>
		/// Runs once before the type is first used, so the map is filled before any instance can
		/// read it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static RSP_Z86()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, Boolean>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (RSP_Z86));
		}
		/// <summary>
		/// Segments are written in the order MSH, SFT, UAC, MSA, ERR, QAK, QPD, the groups, then
		/// DSC, which follows the attribute positions; null properties and empty arrays are skipped
		/// without placeholders.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			// Collects one string per segment or group element, which is then joined at the end.
			List<string> retVal = new List<string>();
			if (this.MSH!=null)
				retVal.Add(this.MSH.GetER7(options));
			if (this.SFT!=null&&this.SFT.Length>0)
				for (int i = 0; i < this.SFT.Length; i++)
				retVal.Add(this.SFT[i].GetER7(options));
			if (this.UAC!=null)
				retVal.Add(this.UAC.GetER7(options));
			if (this.MSA!=null)
				retVal.Add(this.MSA.GetER7(options));
			if (this.ERR!=null)
				retVal.Add(this.ERR.GetER7(options));
			if (this.QAK!=null)
				retVal.Add(this.QAK.GetER7(options));
			if (this.QPD!=null)
				retVal.Add(this.QPD.GetER7(options));
			if (this.QUERY_RESPONSE!=null&&this.QUERY_RESPONSE.Length>0)
				for (int i = 0; i < this.QUERY_RESPONSE.Length; i++)
				retVal.Add(this.QUERY_RESPONSE[i].GetER7(options));
			if (this.DSC!=null)
				retVal.Add(this.DSC.GetER7(options));
			// Z segments always go after DSC, at the very end of the message.
			retVal.AddRange(GetZSegmentsER7(options));
			// Joins with a carriage return between entries and no trailing separator; if every
			// property is null and there are no Z segments, the result is an empty string.
			return String.Join("\r", retVal.ToArray());
		}
	}
}
