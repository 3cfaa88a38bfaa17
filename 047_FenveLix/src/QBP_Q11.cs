/*
 * Models a QBP message with trigger Q11 as typed segment properties, and converts it between
 * segment text and objects. Each property carries per-version HL7Field attributes giving its
 * position, whether it repeats and whether it is required. The static constructor folds these
 * attributes into one map that all instances share, and the base class reaches it through
 * MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegments pops segments off a stack in the order set for
 * the parser's version, then hands any leftovers to the custom-segment step. GetER7 writes the set
 * properties back in one fixed order, joined by carriage returns.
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
	public class QBP_Q11 : AbstractMessage
	{	
		// Static list that defines each segment this message contains for each version. This needs to be initialized dynamically below by 
		// iterating over the attributes on each property in this file.
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Relies on the base constructor having created MSH. When it has, the message type is
		/// stamped with code QBP and trigger Q11, so a new message identifies itself without
		/// further setup. When MSH is null, the guard leaves the message type unset instead of
		/// throwing.
		/// </summary>
		public QBP_Q11() : base()
		{
			if (this.MSH != null)
				this.MSH.MessageType = new MSG() { MessageCode = "QBP", TriggerEvent = "Q11" };
		}

		/// <summary>
		/// Required in every listed version. Its position moves from 2 in v2.4 to 3 in v2.5 and
		/// v2.5.1, and to 4 from v2.6 on, as SFT and then UAC come before it.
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
		/// Required in every version, along with QPD. Its required flag is one of those the static
		/// constructor collects into the shared map. Its position jumps from 5 in v2.6 to 8 from
		/// v2.7 on.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("RCP", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		public RCP RCP { get; set; }

		/// <summary>
		/// Optional in every version, so a message without DSC still fits this structure. Each
		/// version branch still reads it, always right after RCP.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("DSC", 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// An array because SFT repeats. No attribute exists for v2.4, and the v2.4 branch of
		/// ConsumeTextSegments never sets it, so after a v2.4 parse it stays at its default.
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
		/// Single optional segment that exists only from v2.6 on. Every branch that reads it does
		/// so between SFT and QPD.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// Repeating group of type QBP_QBP_Q11, declared only for v2.7, v2.8 and v2.8.1. It is
		/// filled through ProcessGroupArray rather than the per-segment pop helpers.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("QBP", 5)]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "QBP_QBP_Q11")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "QBP_QBP_Q11")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "QBP_QBP_Q11")]
		public QBP_QBP_Q11[] QBP { get; set; }

		/// <summary>
		/// At most one branch runs, because options.Version can equal only one of the compared
		/// values. For an unlisted version no typed property is filled, and every segment goes to
		/// the custom-segment step. Calls inside each branch follow the attribute positions; for
		/// example, v2.6 reads SFT at 2, UAC at 3, QPD at 4, RCP at 5 and DSC at 6.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v2.4 has neither SFT nor UAC, so reading starts directly at QPD, matching positions
			// 2, 3 and 5.
			if (HL7Version.v24 == options.Version)
			{
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// From v2.5 on, SFT is read first here, at its attribute position 2.
			if (HL7Version.v25 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// v2.5.1 uses exactly the v2.5 sequence.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// From v2.6 on, UAC is read between SFT and QPD.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				// The QBP group is read only for v2.7 and later, after DSC, and is the last typed
				// read before custom segments.
				this.QBP = this.ProcessGroupArray<QBP_QBP_Q11>(availableData, options, "QBP");
			}
			// v2.8 repeats the v2.7 sequence, including the trailing group read.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				this.QBP = this.ProcessGroupArray<QBP_QBP_Q11>(availableData, options, "QBP");
			}
			// v2.8.1 repeats the v2.7 sequence, including the trailing group read.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.RCP = this.PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				this.QBP = this.ProcessGroupArray<QBP_QBP_Q11>(availableData, options, "QBP");
			}
			// Guarded against a null or empty stack, so the custom-segment step runs only when
			// segments are left over after the typed reads.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			// The same stack is returned, so the caller can see what, if anything, was not
			// consumed.
			return availableData;
		}

		/// <summary>
		/// Returns the static map built once for this type, so every instance reads the same
		/// object.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the segment names for a version, with MSH first. The order here is not the read
		/// order: v2.5, for example, lists SFT last although ConsumeTextSegments reads it first.
		/// Any version not listed gets an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion( HL7Version version )
		{
			if( HL7Version.v24 == version )
				return new string[] { "MSH", "QPD", "RCP", "DSC" };
			else if( HL7Version.v25 == version )
				return new string[] { "MSH", "QPD", "RCP", "DSC", "SFT" };
			else if( HL7Version.v251 == version )
				return new string[] { "MSH", "QPD", "RCP", "DSC", "SFT" };
			else if( HL7Version.v26 == version )
				return new string[] { "MSH", "QPD", "RCP", "DSC", "SFT", "UAC" };
			else if( HL7Version.v27 == version )
				return new string[] { "MSH", "QPD", "RCP", "DSC", "SFT", "UAC", "Hxx" };
			else if( HL7Version.v28 == version )
				return new string[] { "MSH", "QPD", "RCP", "DSC", "SFT", "UAC", "Hxx" };
			else if( HL7Version.v281 == version )
				return new string[] { "MSH", "QPD", "RCP", "DSC", "SFT", "UAC", "Hxx" };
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
				return "QBP_Q11";
			}
		}
        /// <summary>
        /// Static Constructor to set up the message/segment to required map. Done for perf reasons 
        /// so that we can operate off of the static rather than dynamic at runtime.
        /// </summary>
        static QBP_Q11()
        {
			// Declare and setup the static map objects for all versions
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The static constructor runs once, before the type is first used. This fills the map
			// from this class's attributes before any instance can read
			// MAP_OF_SEGMENT_TO_REQUIRED.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.QBP_Q11));
        }

		/// <summary>
		/// Segments are written in a fixed order that does not depend on the version; null
		/// properties and empty arrays are skipped. SFT is written right after MSH, matching the
		/// order in which it is read back.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list collects one entry per written piece and is joined once at the end.
			List<string> segments = new List<string>();
			if (this.MSH != null) segments.Add(this.MSH.GetER7(options));
			// Each SFT repetition becomes its own entry, in array order.
			if (this.SFT != null && this.SFT.Length > 0) for (int i = 0; i < this.SFT.Length; i++) segments.Add(this.SFT[i].GetER7(options));
			if (this.UAC != null) segments.Add(this.UAC.GetER7(options));
			if (this.QPD != null) segments.Add(this.QPD.GetER7(options));
			if (this.RCP != null) segments.Add(this.RCP.GetER7(options));
			if (this.DSC != null) segments.Add(this.DSC.GetER7(options));
			// Each group's ER7 is added as one entry, even if that group itself produces several
			// segments. It is then joined with the same separator as single segments.
			if (this.QBP != null && this.QBP.Length > 0) for (int i = 0; i < this.QBP.Length; i++) segments.Add(this.QBP[i].GetER7(options));
			// Custom segments always follow every typed segment and group.
			segments.AddRange(GetZSegmentsER7(options));
			// Entries are separated by a carriage return with none at the end. For example, MSH,
			// QPD and RCP give three parts joined by two separators.
			return String.Join("\r", segments.ToArray());
		}
	}
}
