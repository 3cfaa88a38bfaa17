/*
 * Defines five patient groups, PATIENT_ADT_A40 through PATIENT_ADT_A44. Each holds one PID, an
 * optional PD1 and one MRG, plus either a single PV1 (A40 to A42) or an ARV array (A43 and A44). A
 * parser asks a group's CanConsume whether a segment line can open the group, then calls
 * ConsumeTextSegmentsForGroup, which fills the properties from a stack of segment lines shared
 * with that parser. GetER7 goes the other way, turning each filled segment back into text and
 * joining the pieces with carriage returns. Each class owns a static segment-to-required map,
 * filled once by SetupStaticPropertyMap and handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region PATIENT_ADT_A40
	/// <summary>
	/// AbsPatient ID PID 2.5 1 1 
	///PatientAdditional DemographicPD12.5.1 30 1(Optional)
	///Merge Patient Information MRG 2.5 1 1 
	///Patient VisitPV1 2.5.1 15 1 1 
	/// </summary>	
	[DataContract(Name="PATIENT_ADT_A40")]
	public class PATIENT_ADT_A40 : AbstractGroup
	{
		#region HL7 Fields
		/// <summary>
		///Abs
		///Patient ID
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("4 PID", 4)]
		[HL7Field(HL7Version.v23,  4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231,  4, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		///Patient
		///Additional Demographic
		/// Optional
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v23,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		/// <summary>
		///Merge Patient
		///Information
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("8 MRG", 8)]
		[HL7Field(HL7Version.v23,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v231,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		public MRG MRG { get; set; }

		/// <summary>
		///Patient
		///Visit
		/// Optional
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PV1", 10)]
		[HL7Field(HL7Version.v23,  10, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v231,  10, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1 { get; set; }

		#endregion

		#region Parsing
		/// <summary>
		/// Fills the four segment properties by popping from availableData in the order PID, PD1,
		/// MRG, PV1. Reordering these calls changes which line each helper sees first. The stack is
		/// the caller's own, so lines taken here are no longer available to whatever group is
		/// parsed after this one.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The attributes mark PID and MRG as HL7Required.True and PD1 and PV1 as
			// HL7Required.False, so the required check inside these four similar-looking calls is
			// meant to turn out differently for each segment name.
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");			
			PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");			
			MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");			
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");			
		}

		/// <summary>
		/// Decides whether a segment line can begin this group by walking the segments in group
		/// order. The first segment that either matches the line's first three characters (compared
		/// case-insensitively) or is required for options.Version settles the answer. An optional
		/// segment that does not match is skipped, and the next one is tried.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{				

			// Worked cases: with PID required, "PID|1||..." and "pid|..." return true, while
			// "MRG|..." returns false at the first test and PD1, MRG and PV1 are never looked at.
			bool canConsume;
			canConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// The checks below run only when IsRequired reports PID as not required for the given
			// version and the line does not start with PID.
			if (IsRequired("PID", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			// PD1 is optional, so a line that does not start with PD1 falls through to the MRG
			// test instead of ending the check.
			if (IsRequired("PD1", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("MRG", StringComparison.OrdinalIgnoreCase);
			// MRG is required by its attributes, so when IsRequired agrees, this test is the last
			// one that can be reached; a non-matching line gives false here.
			if (IsRequired("MRG", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV1", options.Version) || canConsume) return canConsume;

			// Reached only when every segment was treated as optional for this version and none
			// matched the line's prefix.
			return false;
		}

		#endregion

		#region Properties
		/// <summary>
		/// One map per class, shared by every instance of it; it is assigned only in the static
		/// constructor below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
		/// <summary>
		/// Gives the base class this group's own map rather than one belonging to another group
		/// type.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// All five groups in this file return the same name, PATIENT, so this value does not tell
		/// them apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		/// <summary>
		/// The runtime runs this once, before the first instance or static member of the class is
		/// used, so the map is filled before any parsing reads it.
		/// </summary>
		static PATIENT_ADT_A40()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
			// The exact class type is passed so the map is built for PATIENT_ADT_A40 itself;
			// copying this line into another group without changing the type would give that group
			// this class's map.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ADT_A40));
		}

		#endregion
		
		#region Encode
		/// <summary>
		/// Rebuilds the group's text in the fixed order PID, PD1, MRG, PV1, whatever order the
		/// properties were set in. A null property, or a segment whose text comes back null or
		/// empty, is left out instead of producing a blank line.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) 
		{			
			List<string> segmentsToJoin = new List<string>();
			// Worked case: with PID and MRG set and PD1 and PV1 null, the result is the PID text,
			// one carriage return, then the MRG text.
			if(PID != null)
			{
				string thisSegment = PID.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(PD1 != null)
			{
				string thisSegment = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(MRG != null)
			{
				string thisSegment = MRG.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(PV1 != null)
			{
				string thisSegment = PV1.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}

			// The carriage return goes only between segments, not after the last one, and no
			// segments give an empty string, so the caller decides how this group is separated
			// from its neighbours.
			return String.Join("\r", segmentsToJoin.ToArray());
		}
		#endregion
	}
	#endregion

	#region PATIENT_ADT_A41
	/// <summary>
	/// AbsPatient ID PID 2.5 1 1 
	///PatientAdditional DemographicPD12.5.1 30 1(Optional)
	///Merge Patient Information MRG 2.5 1 1 
	///Patient VisitPV1 2.5.1 15 1 1 
	/// </summary>	
	[DataContract(Name="PATIENT_ADT_A41")]
	public class PATIENT_ADT_A41 : AbstractGroup
	{
		#region HL7 Fields
		/// <summary>
		///Abs
		///Patient ID
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("4 PID", 4)]
		[HL7Field(HL7Version.v23,  4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231,  4, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		///Patient
		///Additional Demographic
		/// Optional
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v23,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		/// <summary>
		///Merge Patient
		///Information
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("8 MRG", 8)]
		[HL7Field(HL7Version.v23,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v231,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		public MRG MRG { get; set; }

		/// <summary>
		///Patient
		///Visit
		/// Optional
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PV1", 10)]
		[HL7Field(HL7Version.v23,  10, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v231,  10, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1 { get; set; }

		#endregion

		#region Parsing
		/// <summary>
		/// Same pop order as PATIENT_ADT_A40: PID, PD1, MRG, then PV1. The stack is changed in
		/// place for the caller.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");			
			PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");			
			MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");			
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");			
		}

		/// <summary>
		/// Same walk as PATIENT_ADT_A40, but IsRequired is answered from PATIENT_ADT_A41's own map.
		/// A change to this class's attributes changes the outcome here without any edit to this
		/// method.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{				

			bool canConsume;
			canConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// With PID required, any line not starting with PID ends the check as false.
			if (IsRequired("PID", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PD1", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("MRG", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("MRG", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV1", options.Version) || canConsume) return canConsume;

			return false;
		}

		#endregion

		#region Properties
		/// <summary>
		/// Separate static field from the other groups, so each class keeps its own required flags.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		/// <summary>
		/// Runs once, before first use of PATIENT_ADT_A41, and fills only this class's map.
		/// </summary>
		static PATIENT_ADT_A41()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ADT_A41));
		}

		#endregion
		
		#region Encode
		/// <summary>
		/// Emits PID, PD1, MRG, PV1 in that order and skips null or empty pieces. Example: PID, PD1
		/// and MRG set with PV1 null gives three lines joined by two carriage returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) 
		{			
			List<string> segmentsToJoin = new List<string>();
			if(PID != null)
			{
				string thisSegment = PID.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(PD1 != null)
			{
				string thisSegment = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(MRG != null)
			{
				string thisSegment = MRG.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(PV1 != null)
			{
				string thisSegment = PV1.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}

			// No trailing separator is added after the last segment.
			return String.Join("\r", segmentsToJoin.ToArray());
		}
		#endregion
	}
	#endregion

	#region PATIENT_ADT_A42
	/// <summary>
	/// AbsPatient ID PID 2.5 1 1 
	///PatientAdditional DemographicPD12.5.1 30 1(Optional)
	///Merge Patient Information MRG 2.5 1 1 
	///Patient VisitPV1 2.5.1 15 1 1 
	/// </summary>	
	[DataContract(Name="PATIENT_ADT_A42")]
	public class PATIENT_ADT_A42 : AbstractGroup
	{
		#region HL7 Fields
		/// <summary>
		///Abs
		///Patient ID
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("4 PID", 4)]
		[HL7Field(HL7Version.v23,  4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231,  4, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		///Patient
		///Additional Demographic
		/// Optional
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v23,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		/// <summary>
		///Merge Patient
		///Information
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("8 MRG", 8)]
		[HL7Field(HL7Version.v23,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v231,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		public MRG MRG { get; set; }

		/// <summary>
		///Patient
		///Visit
		/// Optional
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PV1", 10)]
		[HL7Field(HL7Version.v23,  10, HL7Repeat.False, HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v231,  10, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1 { get; set; }

		#endregion

		#region Parsing
		/// <summary>
		/// Pops PID, PD1, MRG and PV1 in that fixed order, the same layout as the A40 and A41
		/// groups.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");			
			PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");			
			MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");			
			PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");			
		}

		/// <summary>
		/// Returns at the first segment that matches the line's three-character prefix or that
		/// IsRequired reports as required for options.Version; only optional, non-matching segments
		/// let the check move on.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{				

			bool canConsume;
			canConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PD1", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("MRG", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("MRG", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			// PV1 is the last candidate; if it is optional and does not match, the method falls
			// through to false.
			if (IsRequired("PV1", options.Version) || canConsume) return canConsume;

			return false;
		}

		#endregion

		#region Properties
		/// <summary>
		/// Filled once by the static constructor and read by the base class through the override
		/// below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		/// <summary>
		/// Builds PATIENT_ADT_A42's map from its own type before the class is first used.
		/// </summary>
		static PATIENT_ADT_A42()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ADT_A42));
		}

		#endregion
		
		#region Encode
		/// <summary>
		/// Same encoding rules as the other groups: fixed segment order, null or empty pieces
		/// skipped, carriage returns only between pieces.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) 
		{			
			List<string> segmentsToJoin = new List<string>();
			if(PID != null)
			{
				string thisSegment = PID.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(PD1 != null)
			{
				string thisSegment = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(MRG != null)
			{
				string thisSegment = MRG.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(PV1 != null)
			{
				string thisSegment = PV1.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}

			// Worked case: if only MRG is set, the result is just the MRG text with no separator.
			return String.Join("\r", segmentsToJoin.ToArray());
		}
		#endregion
	}
	#endregion

	#region PATIENT_ADT_A43
	/// <summary>
	/// AbsPatient ID PID 2.5 1 1 
	///PatientAdditional DemographicPD12.5.1 30 1(Optional)
	///Merge Patient Information MRG 2.5 1 1 
	///Beds for Patient To BeMoveARV 2.6 20 00–* 	(Optional)
	/// </summary>	
	[DataContract(Name="PATIENT_ADT_A43")]
	public class PATIENT_ADT_A43 : AbstractGroup
	{
		#region HL7 Fields
		/// <summary>
		///Abs
		///Patient ID
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("4 PID", 4)]
		[HL7Field(HL7Version.v23,  4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231,  4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24,  4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25,  5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251,  5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26,  6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27,  6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28,  6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281,  6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		///Patient
		///Additional Demographic
		/// Optional
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v23,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26,  7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27,  7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28,  7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281,  7, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		/// <summary>
		///Merge Patient
		///Information
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("8 MRG", 8)]
		[HL7Field(HL7Version.v23,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v231,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v24,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v25,  7, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v251,  7, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v26,  9, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v27,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v28,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v281,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		public MRG MRG { get; set; }

		/// <summary>
		///Beds
		///for Patient
		///To Be
		///Move
		/// Optional Repeating
		/// Unlimited allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("8 ARV", 8)]
		[HL7Field(HL7Version.v26,  8, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }

		#endregion

		#region Parsing
		/// <summary>
		/// The first three pops are the same as in the PV1 groups. The repeating ARV segment
		/// replaces PV1 and is read last with the array form of the helper, because the property is
		/// an ARV array marked HL7Repeat.True.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");			
			PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");			
			MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");			
			// ARV is attributed only for v26 and as not required. These pops run in the same order
			// for every version, even though the HL7Field positions differ by version, for example
			// PID at 4 for v23 to v24, 5 for v25 and v251, and 6 from v26 on.
			ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");		
		}

		/// <summary>
		/// Same first-match walk as the other groups, ending with ARV in place of PV1.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{				

			bool canConsume;
			canConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PD1", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("MRG", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("MRG", options.Version) || canConsume) return canConsume;

			// ARV is tested only after PID, PD1 and MRG have all been passed over as optional and
			// non-matching.
			canConsume = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ARV", options.Version) || canConsume) return canConsume;

			// Reached when every segment, ARV included, was treated as optional and none matched.
			return false;
		}

		#endregion

		#region Properties
		/// <summary>
		/// This class's own required map, kept apart from the other groups' maps.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		/// <summary>
		/// Runs once before first use, so the map holding the ARV entry is ready before CanConsume
		/// or the parse helpers run.
		/// </summary>
		static PATIENT_ADT_A43()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ADT_A43));
		}

		#endregion
		
		#region Encode
		/// <summary>
		/// Writes PID, PD1 and MRG as the other groups do, then every ARV element in array order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) 
		{			
			List<string> segmentsToJoin = new List<string>();
			if(PID != null)
			{
				string thisSegment = PID.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(PD1 != null)
			{
				string thisSegment = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(MRG != null)
			{
				string thisSegment = MRG.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			// A null ARV array or one of length zero adds nothing, so the output then ends with
			// MRG.
			if(ARV != null)
			{
				if(ARV.Length > 0)
				{	
					for (int ARVCount = 0; ARVCount < ARV.Length; ARVCount++)
					{
						// Each ARV element becomes its own line; an element whose text is null or
						// empty is skipped. Example: three ARV elements with the middle one empty
						// add two lines after MRG.
						string thisSegment = ARV[ARVCount].GetER7(options);
						if (!String.IsNullOrEmpty(thisSegment))
						{
							segmentsToJoin.Add(thisSegment);
						}
					}
				}
			}

			// Joined with carriage returns only between pieces, so consecutive ARV segments end up
			// on consecutive lines with nothing trailing.
			return String.Join("\r", segmentsToJoin.ToArray());
		}
		#endregion
	}
	#endregion

	#region PATIENT_ADT_A44
	/// <summary>
	/// AbsPatient ID PID 2.5 1 1 
	///PatientAdditional DemographicPD12.5.1 30 1(Optional)
	///Merge Patient Information MRG 2.5 1 1 
	///Current Bed for Patient ARV2.6 20 1*–* 
	/// </summary>	
	[DataContract(Name="PATIENT_ADT_A44")]
	public class PATIENT_ADT_A44 : AbstractGroup
	{
		#region HL7 Fields
		/// <summary>
		///Abs
		///Patient ID
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("4 PID", 4)]
		[HL7Field(HL7Version.v23,  4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231,  4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27,  6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28,  6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281,  6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		///Patient
		///Additional Demographic
		/// Optional
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v23,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231,  6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27,  7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28,  7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281,  7, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		/// <summary>
		///Merge Patient
		///Information
		/// Required
		/// Only one allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("8 MRG", 8)]
		[HL7Field(HL7Version.v23,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v231,  8, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v27,  9, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v28,  9, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v281,  9, HL7Repeat.False, HL7Required.True, "MRG")]
		public MRG MRG { get; set; }

		/// <summary>
		///Current
		///Bed
		///for Patient
		///Bed
		/// Optional Repeating
		/// Unlimited allowed
		/// </summary>
		[DataMember]
		[PropertyClassification("8 ARV", 8)]
		[HL7Field(HL7Version.v27,  8, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v28,  8, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281,  8, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }

		#endregion

		#region Parsing
		/// <summary>
		/// Same four pops as PATIENT_ADT_A43: PID, PD1, MRG, then ARV as an array. Here ARV is
		/// attributed for v27, v28 and v281, alongside the v23 and v231 entries of the other
		/// segments.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");			
			PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");			
			MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");			
			// ARV is read last, after MRG, whatever version positions the attributes list.
			ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");		
		}

		/// <summary>
		/// Same first-match walk; the answer depends on this class's map, whose entries come from
		/// attributes covering v23, v231, v27, v28 and v281.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{				

			bool canConsume;
			canConsume = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PD1", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("MRG", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("MRG", options.Version) || canConsume) return canConsume;

			canConsume = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
			// ARV is the final candidate; if it does not start the line and is optional, the
			// result is false.
			if (IsRequired("ARV", options.Version) || canConsume) return canConsume;

			return false;
		}

		#endregion

		#region Properties
		/// <summary>
		/// Static and per class: each instance of PATIENT_ADT_A44 reads the same map.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		/// <summary>
		/// Fills PATIENT_ADT_A44's map once, before the class is first used.
		/// </summary>
		static PATIENT_ADT_A44()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ADT_A44));
		}

		#endregion
		
		#region Encode
		/// <summary>
		/// Emits PID, PD1, MRG and then each ARV element, skipping null properties and segments
		/// whose text is null or empty.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) 
		{			
			List<string> segmentsToJoin = new List<string>();
			if(PID != null)
			{
				string thisSegment = PID.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(PD1 != null)
			{
				string thisSegment = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			if(MRG != null)
			{
				string thisSegment = MRG.GetER7(options);
				if (!String.IsNullOrEmpty(thisSegment))
				{
					segmentsToJoin.Add(thisSegment);
				}
			}
			// When ARV is null, the output stops after MRG, or after the last earlier segment that
			// produced text.
			if(ARV != null)
			{
				if(ARV.Length > 0)
				{	
					for (int ARVCount = 0; ARVCount < ARV.Length; ARVCount++)
					{
						string thisSegment = ARV[ARVCount].GetER7(options);
						if (!String.IsNullOrEmpty(thisSegment))
						{
							segmentsToJoin.Add(thisSegment);
						}
					}
				}
			}

			// Example: PID, MRG and two ARV elements set, with PD1 null, give four lines separated
			// by three carriage returns.
			return String.Join("\r", segmentsToJoin.ToArray());
		}
		#endregion
	}
	#endregion
}
