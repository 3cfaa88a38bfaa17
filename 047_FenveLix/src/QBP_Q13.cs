/*
 * Models a QBP message with trigger Q13, mapping its segments and its repeating QBP group to typed
 * properties for parsing and for ER7 output. Per-version HL7Field attributes record each
 * property's position, repetition and required status, and the static constructor folds them into
 * one map shared by all instances. ConsumeTextSegments reads a stack of segment strings in the
 * order for the parser's version, with RDF always between QPD and RCP. The QBP group is read only
 * for v2.4 and v2.7, and PID only for v2.8 and v2.8.1. GetER7 writes every set property in one
 * order that ignores the version, and ends with custom segments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using FenveLix;
using System.Xml.Serialization;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Definition of abstract QBP HL7 message structure, including all segment and group repeats,
	/// required fields, and class level info.
	/// </summary>
	[DataContract]
	public class QBP_Q13 : AbstractMessage
	{	
		// Static list that defines each segment this message contains for each version. This needs to be initialized dynamically below by 
		// iterating over the attributes on each property in this file.
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Sets code QBP and trigger Q13 on the MSH the base constructor supplied. If there is
		/// none, the message type is left unset.
		/// </summary>
		public QBP_Q13() : base()
		{
			if (this.MSH != null)
				this.MSH.MessageType = new MSG() { MessageCode = "QBP", TriggerEvent = "Q13" };
		}

		/// <summary>
		/// Required in every version. Its position goes 2, then 3 for v2.5 and v2.5.1, then 4 from
		/// v2.6 on, as SFT and UAC come ahead of it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("QPD", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD { get; set; }

		/// <summary>
		/// Repeating group declared only for v2.4, at position 3, and v2.7, at position 5. Parsing
		/// any other version leaves it unset. GetER7 still writes it whenever it is non-null,
		/// whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("QBP", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "QBP_QBP_Q13")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "QBP_QBP_Q13")]
		public QBP_QBP_Q13[] QBP { get; set; }

		/// <summary>
		/// Optional single segment that every version branch reads between QPD and RCP. Its
		/// position varies widely: 7 for v2.4 and v2.5, but 4 for v2.5.1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("RDF", 7)]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "RDF")]
		public RDF RDF { get; set; }

		/// <summary>
		/// Required in every version and always read right after RDF. Its position follows RDF's
		/// shifts, for example 9 in v2.4 and 5 in v2.5.1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("RCP", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		public RCP RCP { get; set; }

		/// <summary>
		/// Optional, and always read after RCP. In v2.8 and v2.8.1 it is followed by a PID read.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("DSC", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// Repeating and optional, and only from v2.5 on. The v2.4 branch does not read it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Optional single segment from v2.6 on, read between SFT and QPD.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// Declared only for v2.8 and v2.8.1, at position 5, and read only in those two branches.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("PID", 5)]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "PID")]
		public PID PID { get; set; }

		/// <summary>
		/// Only the branch whose version equals options.Version runs, and calls follow attribute
		/// positions within it. For example, v2.7 reads SFT at 2, UAC at 3, QPD at 4, the group at
		/// 5, RDF at 8, RCP at 9 and DSC at 10. For a version none of the branches match, all
		/// segments are left for the custom-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v24 == options.Version)
			{
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				// In v2.4 the group is read between QPD and RDF.
				this.QBP = this.ProcessGroupArray<QBP_QBP_Q13>(availableData, options, "QBP");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// v2.5 reads no group: SFT, QPD, RDF, RCP, DSC.
			if (HL7Version.v25 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// v2.5.1 reads the same sequence as v2.5.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// v2.6 adds UAC after SFT and still reads no group.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				// Of the versions from v2.5 on, v2.7 is the only one that reads the QBP group,
				// again between QPD and RDF.
				this.QBP = this.ProcessGroupArray<QBP_QBP_Q13>(availableData, options, "QBP");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				// PID is optional, and from v2.8 on it is taken only after DSC.
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			}
			// v2.8.1 uses the v2.8 sequence, including the PID read after DSC.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			}
			// Leftover segments go to the custom-segment reader only when the stack is non-null
			// and non-empty.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			// Returning the stack tells the caller whether anything was left unconsumed.
			return availableData;
		}

		/// <summary>
		/// All instances share the single map the static constructor builds.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// These lists are not in read order: SFT and UAC sit near the end, though
		/// ConsumeTextSegments reads them before QPD. Any version not listed returns an empty
		/// array.
		/// </summary>
		public override string[] GetSegmentListForVersion( HL7Version version )
		{
			if( HL7Version.v24 == version )
				return new string[] { "MSH", "QPD", "Zxx", "RDF", "RCP", "DSC" };
			else if( HL7Version.v25 == version )
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT" };
			else if( HL7Version.v251 == version )
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT" };
			else if( HL7Version.v26 == version )
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT", "UAC" };
			else if( HL7Version.v27 == version )
				return new string[] { "MSH", "QPD", "Hxx", "RDF", "RCP", "DSC", "SFT", "UAC" };
			else if( HL7Version.v28 == version )
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT", "UAC", "PID" };
			else if( HL7Version.v281 == version )
				return new string[] { "MSH", "QPD", "RDF", "RCP", "DSC", "SFT", "UAC", "PID" };
			return new string[0];
		}

		/// <summary>
		/// Hard coded message type name here because we know with certainty what it should be. Overrides
		/// the method in the base class so we don't have to use reflection.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "QBP_Q13";
			}
		}
        /// <summary>
        /// Static Constructor to set up the message/segment to required map. Done for perf reasons 
        /// so that we can operate off of the static rather than dynamic at runtime.
        /// </summary>
        static QBP_Q13()
        {
			// Declare and setup the static map objects for all versions
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Runs once before the first use of the type, so the map is filled before any instance
			// reads it.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.QBP_Q13));
        }

		/// <summary>
		/// Writes MSH, the SFT repetitions, UAC, QPD, the QBP groups, RDF, RCP, DSC and PID, then
		/// custom segments, skipping nulls and empty arrays. For example, a message holding only
		/// MSH, QPD and RCP gives three lines.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (this.MSH != null) segments.Add(this.MSH.GetER7(options));
			// Each SFT repetition is written as its own entry, in array order.
			if (this.SFT != null && this.SFT.Length > 0) for (int i = 0; i < this.SFT.Length; i++) segments.Add(this.SFT[i].GetER7(options));
			if (this.UAC != null) segments.Add(this.UAC.GetER7(options));
			if (this.QPD != null) segments.Add(this.QPD.GetER7(options));
			// Groups go between QPD and RDF, the same place v2.4 and v2.7 read them from.
			if (this.QBP != null && this.QBP.Length > 0) for (int i = 0; i < this.QBP.Length; i++) segments.Add(this.QBP[i].GetER7(options));
			if (this.RDF != null) segments.Add(this.RDF.GetER7(options));
			if (this.RCP != null) segments.Add(this.RCP.GetER7(options));
			if (this.DSC != null) segments.Add(this.DSC.GetER7(options));
			// PID is written after DSC, matching the read order used for v2.8.
			if (this.PID != null) segments.Add(this.PID.GetER7(options));
			// Custom segments are always appended after every typed segment.
			segments.AddRange(GetZSegmentsER7(options));
			// Joined with carriage returns and no trailing separator.
			return String.Join("\r", segments.ToArray());
		}
	}
}
