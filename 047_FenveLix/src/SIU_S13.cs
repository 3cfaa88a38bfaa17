/*
 * Models one SIU_S13 scheduling message for HL7 versions v23 through v281 and converts it between
 * ER7 text and typed segment and group objects. Parsing runs through ConsumeTextSegments, which
 * pops segments from a shared stack in a fixed order chosen by the parser options' version, then
 * passes any leftovers to the base class's Z-segment handling. Writing runs the other way in
 * GetER7, which turns each populated member back into text in a fixed order and joins the pieces
 * with carriage returns. The HL7Field attributes record, per version, each member's position,
 * whether it repeats and whether it is required. The static constructor builds the
 * required-segment map for this type once, and every instance reads it through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{using System;
 using System.Collections;
 using System.Collections.Generic;
 using System.Runtime.Serialization;
 using System.Xml.Serialization;
 using TorveNor.Design.Properties;
 using WelriFen;
 using WelriFen.DataTypes;
 
/// <summary>
/// MSH is inherited from AbstractMessage rather than declared here; only the properties marked
/// DataMember take part in the data contract.
/// </summary>
[DataContract]
public class SIU_S13 : AbstractMessage{
    
    
    /// <summary>
    /// Shared by all instances and filled once by the static constructor before any instance or
    /// static member is used, so readers never see it null.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    
    /// <summary>
    /// Stamps the message type into the header, so an instance built in code writes SIU and S13 in
    /// MSH without the caller setting them.
    /// </summary>
    public SIU_S13() : 
            base() {
        // If the base constructor leaves MSH null, construction still succeeds, but no message
        // type is set.
        if((this.MSH != null)) {
            // A fresh MSG replaces whatever message type the header held, so the code and trigger
            // below are the only parts of it that are set.
            this.MSH.MessageType = new MSG();
            this.MSH.MessageType.MessageCode = "SIU";
            this.MSH.MessageType.TriggerEvent = "S13";
        }
    }
    
    #region // HL7 Message Properties -- ordered by HL7 field position
    
		/// <summary>
		/// SCH (Schedule Activity Information)
		/// </summary>
		[DataMember()]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")] 
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")] 
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")] 
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")] 
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")] 
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")] 
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")] 
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")] 
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")] 
		[PropertyClassification("SCH", 2)]
		public @SCH SCH {get;set;}
		
		/// <summary>
		/// NTE (Notes and Comments)
		/// </summary>
		[DataMember()]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")] 
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")] 
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")] 
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")] 
		[PropertyClassification("NTE", 5)]
		public @NTE[] NTE {get;set;}
		
		/// <summary>
		/// PATIENT group
		/// </summary>
		[DataMember()]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S13")] 
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")] 
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")] 
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")] 
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")] 
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")] 
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")] 
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")] 
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")] 
		[PropertyClassification("PATIENT", 8)]
		public @PATIENT_SIU_S13[] PATIENT {get;set;}
		
		/// <summary>
		/// RESOURCES group
		/// </summary>
		[DataMember()]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S13")] 
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")] 
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")] 
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")] 
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")] 
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")] 
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")] 
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")] 
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")] 
		[PropertyClassification("RESOURCES", 29)]
		public @RESOURCES_SIU_S13[] RESOURCES {get;set;}
		
		/// <summary>
		/// GENERAL_RESOURCE group
		/// </summary>
		[DataMember()]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S13")] 
		[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")] 
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")] 
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		public @GENERAL_RESOURCE_SIU_S13[] GENERAL_RESOURCE {get;set;}
		
		/// <summary>
		/// LOCATION_RESOURCE group
		/// </summary>
		[DataMember()]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S13")] 
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")] 
		[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")] 
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		public @LOCATION_RESOURCE_SIU_S13[] LOCATION_RESOURCE {get;set;}
		
		/// <summary>
		/// PERSONNEL_RESOURCE group
		/// </summary>
		[DataMember()]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S13")] 
		[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")] 
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")] 
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		public @PERSONNEL_RESOURCE_SIU_S13[] PERSONNEL_RESOURCE {get;set;}
		
		/// <summary>
		/// TQ1 (Timing/Quantity)
		/// </summary>
		[DataMember()]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TQ1")] 
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")] 
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TQ1")] 
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TQ1")] 
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TQ1")] 
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")] 
		[PropertyClassification("TQ1", 3)]
		public @TQ1[] TQ1 {get;set;}
		
		/// <summary>
		/// Fills this message from the stack of remaining segment lines and returns that stack with
		/// whatever it did not take. Each call takes segments only from the top of the stack. The
		/// order of calls in each version block must therefore match that version's segment order,
		/// or later segments would be left behind or read into the wrong member.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			// The version blocks are separate ifs rather than else-ifs, but a version equals only
			// one value, so at most one block runs. A version not listed here runs none of them,
			// leaving every member unset and the whole stack for the Z-segment step.
			if((HL7Version.v23 == options.Version)) {
				// SCH is taken as a single required segment; NTE follows as a repeating run that
				// may be empty.
				this.SCH = this.PopSegmentParseAndCheckRequired<@SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<@NTE>(availableData, options, "NTE");
				// PATIENT must be read before RESOURCES because both draw from the same stack in
				// message order.
				this.@PATIENT = this.ProcessGroupArray<@PATIENT_SIU_S13>(availableData, options, "PATIENT");
				this.@RESOURCES = this.ProcessGroupArray<@RESOURCES_SIU_S13>(availableData, options, "RESOURCES");
				// Only v23, v231 and v24 read the three resource group kinds that follow
				// RESOURCES; the later version blocks have no such steps, so these properties stay
				// null for them.
				this.@GENERAL_RESOURCE = this.ProcessGroupArray<@GENERAL_RESOURCE_SIU_S13>(availableData, options, "GENERAL_RESOURCE");
				this.@LOCATION_RESOURCE = this.ProcessGroupArray<@LOCATION_RESOURCE_SIU_S13>(availableData, options, "LOCATION_RESOURCE");
				this.@PERSONNEL_RESOURCE = this.ProcessGroupArray<@PERSONNEL_RESOURCE_SIU_S13>(availableData, options, "PERSONNEL_RESOURCE");
			}
			if((HL7Version.v231 == options.Version)) {
				this.SCH = this.PopSegmentParseAndCheckRequired<@SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<@NTE>(availableData, options, "NTE");
				this.@PATIENT = this.ProcessGroupArray<@PATIENT_SIU_S13>(availableData, options, "PATIENT");
				this.@RESOURCES = this.ProcessGroupArray<@RESOURCES_SIU_S13>(availableData, options, "RESOURCES");
				this.@GENERAL_RESOURCE = this.ProcessGroupArray<@GENERAL_RESOURCE_SIU_S13>(availableData, options, "GENERAL_RESOURCE");
				this.@LOCATION_RESOURCE = this.ProcessGroupArray<@LOCATION_RESOURCE_SIU_S13>(availableData, options, "LOCATION_RESOURCE");
				this.@PERSONNEL_RESOURCE = this.ProcessGroupArray<@PERSONNEL_RESOURCE_SIU_S13>(availableData, options, "PERSONNEL_RESOURCE");
			}
			if((HL7Version.v24 == options.Version)) {
				this.SCH = this.PopSegmentParseAndCheckRequired<@SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<@NTE>(availableData, options, "NTE");
				this.@PATIENT = this.ProcessGroupArray<@PATIENT_SIU_S13>(availableData, options, "PATIENT");
				this.@RESOURCES = this.ProcessGroupArray<@RESOURCES_SIU_S13>(availableData, options, "RESOURCES");
				this.@GENERAL_RESOURCE = this.ProcessGroupArray<@GENERAL_RESOURCE_SIU_S13>(availableData, options, "GENERAL_RESOURCE");
				this.@LOCATION_RESOURCE = this.ProcessGroupArray<@LOCATION_RESOURCE_SIU_S13>(availableData, options, "LOCATION_RESOURCE");
				this.@PERSONNEL_RESOURCE = this.ProcessGroupArray<@PERSONNEL_RESOURCE_SIU_S13>(availableData, options, "PERSONNEL_RESOURCE");
			}
			// From v25 on, TQ1 is read after the RESOURCES groups, and the separate resource
			// groups are not read at all.
			if((HL7Version.v25 == options.Version)) {
				this.SCH = this.PopSegmentParseAndCheckRequired<@SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<@NTE>(availableData, options, "NTE");
				this.@PATIENT = this.ProcessGroupArray<@PATIENT_SIU_S13>(availableData, options, "PATIENT");
				this.@RESOURCES = this.ProcessGroupArray<@RESOURCES_SIU_S13>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<@TQ1>(availableData, options, "TQ1");
			}
			if((HL7Version.v251 == options.Version)) {
				this.SCH = this.PopSegmentParseAndCheckRequired<@SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<@NTE>(availableData, options, "NTE");
				this.@PATIENT = this.ProcessGroupArray<@PATIENT_SIU_S13>(availableData, options, "PATIENT");
				this.@RESOURCES = this.ProcessGroupArray<@RESOURCES_SIU_S13>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<@TQ1>(availableData, options, "TQ1");
			}
			if((HL7Version.v26 == options.Version)) {
				this.SCH = this.PopSegmentParseAndCheckRequired<@SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<@NTE>(availableData, options, "NTE");
				this.@PATIENT = this.ProcessGroupArray<@PATIENT_SIU_S13>(availableData, options, "PATIENT");
				this.@RESOURCES = this.ProcessGroupArray<@RESOURCES_SIU_S13>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<@TQ1>(availableData, options, "TQ1");
			}
			if((HL7Version.v27 == options.Version)) {
				this.SCH = this.PopSegmentParseAndCheckRequired<@SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<@NTE>(availableData, options, "NTE");
				this.@PATIENT = this.ProcessGroupArray<@PATIENT_SIU_S13>(availableData, options, "PATIENT");
				this.@RESOURCES = this.ProcessGroupArray<@RESOURCES_SIU_S13>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<@TQ1>(availableData, options, "TQ1");
			}
			if((HL7Version.v28 == options.Version)) {
				this.SCH = this.PopSegmentParseAndCheckRequired<@SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<@NTE>(availableData, options, "NTE");
				this.@PATIENT = this.ProcessGroupArray<@PATIENT_SIU_S13>(availableData, options, "PATIENT");
				this.@RESOURCES = this.ProcessGroupArray<@RESOURCES_SIU_S13>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<@TQ1>(availableData, options, "TQ1");
			}
			if((HL7Version.v281 == options.Version)) {
				this.SCH = this.PopSegmentParseAndCheckRequired<@SCH>(availableData, options, "SCH");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<@NTE>(availableData, options, "NTE");
				this.@PATIENT = this.ProcessGroupArray<@PATIENT_SIU_S13>(availableData, options, "PATIENT");
				this.@RESOURCES = this.ProcessGroupArray<@RESOURCES_SIU_S13>(availableData, options, "RESOURCES");
				this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<@TQ1>(availableData, options, "TQ1");
			}
			// Anything still on the stack after the version's structure is offered to the
			// Z-segment handler. A null or empty stack skips this step, so a message that fits
			// exactly returns with nothing more done.
			if(((availableData != null) 
						&& (availableData.Count > 0))) {
				this.ConsumeZSegmentsFromText(availableData, options);
			}
			// The caller gets back the same stack object it passed in, not a copy, so it can see
			// any segments still left.
			return availableData;
		}
		
		/// <summary>
		/// Gives the base class the static map built for this type rather than one per instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		/// <summary>
		/// Lists the segment IDs the message may carry for a version, with MSH first. For v23 it
		/// also names the segments inside the groups (PID, PV1, RGS, AIS and others), for 13
		/// entries in all. From v231 on it lists only the top-level segments.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version) {
			if((HL7Version.v23 == version)) {
				return new string[] {
						"MSH",
						"SCH",
						"NTE",
						"PID",
						"PV1",
						"PV2",
						"OBX",
						"DG1",
						"RGS",
						"AIS",
						"AIG",
						"AIL",
						"AIP"};
			}
			// v231 and v24 stop at NTE, and from v25 on TQ1 is added; this matches the segments
			// ConsumeTextSegments reads directly, outside groups, for those versions.
			if((HL7Version.v231 == version)) {
				return new string[] {
						"MSH",
						"SCH",
						"NTE"};
			}
			if((HL7Version.v24 == version)) {
				return new string[] {
						"MSH",
						"SCH",
						"NTE"};
			}
			if((HL7Version.v25 == version)) {
				return new string[] {
						"MSH",
						"SCH",
						"NTE",
						"TQ1"};
			}
			if((HL7Version.v251 == version)) {
				return new string[] {
						"MSH",
						"SCH",
						"NTE",
						"TQ1"};
			}
			if((HL7Version.v26 == version)) {
				return new string[] {
						"MSH",
						"SCH",
						"NTE",
						"TQ1"};
			}
			if((HL7Version.v27 == version)) {
				return new string[] {
						"MSH",
						"SCH",
						"NTE",
						"TQ1"};
			}
			if((HL7Version.v28 == version)) {
				return new string[] {
						"MSH",
						"SCH",
						"NTE",
						"TQ1"};
			}
			if((HL7Version.v281 == version)) {
				return new string[] {
						"MSH",
						"SCH",
						"NTE",
						"TQ1"};
			}
			// An unlisted version yields an empty array, never null, so callers can loop over the
			// result without a null check.
			return new string[0];
		}
		
		/// <summary>
		/// The fixed name of this message structure, the same for every version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "SIU_S13";
			}
		}
    #endregion
    
    /// <summary>
    /// Runs once, before the first instance is made or any static member is used. The empty map is
    /// created first and then passed to SetupStaticPropertyMap together with this type, so it is
    /// built from SIU_S13's own members.
    /// </summary>
    static SIU_S13() {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S13));
    }
    
    /// <summary>
    /// Writes the message as ER7 text. Members go out in a fixed order whatever options.Version
    /// says: MSH, SCH, NTE, the PATIENT and RESOURCES groups, the three resource group kinds, TQ1,
    /// and then Z segments. Null or empty members are skipped, so a v25 message whose resource
    /// group arrays were never set simply omits them.
    /// </summary>
    public override string GetER7(HL7ParserOptions options) {

        List<string> mySegments = new List<string>();

		// MSH and SCH are optional on output: a null one is left out rather than written empty.
		if(this.MSH != null) {
			mySegments.Add(this.MSH.GetER7(options));
		}
		if(this.SCH != null) {
			mySegments.Add(this.SCH.GetER7(options));
		}
		// Each array is checked for null and for length before looping. The entries themselves are
		// dereferenced directly, so an array must not hold null items.
		if(((this.NTE != null) 
					&& (this.NTE.Length > 0))) {
			for (int Loop29 = 0; (Loop29 < this.NTE.Length); Loop29 = (Loop29 + 1)) {
				mySegments.Add(this.NTE[Loop29].GetER7(options));
			}
		}
		// Each group adds whatever its own GetER7 returns as one list entry, so groups appear in
		// array order.
		if(((this.@PATIENT != null) 
					&& (this.@PATIENT.Length > 0))) {
			for (int Loop30 = 0; (Loop30 < this.@PATIENT.Length); Loop30 = (Loop30 + 1)) {
				mySegments.Add(this.@PATIENT[Loop30].GetER7(options));
			}
		}
		if(((this.@RESOURCES != null) 
					&& (this.@RESOURCES.Length > 0))) {
			for (int Loop31 = 0; (Loop31 < this.@RESOURCES.Length); Loop31 = (Loop31 + 1)) {
				mySegments.Add(this.@RESOURCES[Loop31].GetER7(options));
			}
		}
		if(((this.@GENERAL_RESOURCE != null) 
					&& (this.@GENERAL_RESOURCE.Length > 0))) {
			for (int Loop32 = 0; (Loop32 < this.@GENERAL_RESOURCE.Length); Loop32 = (Loop32 + 1)) {
				mySegments.Add(this.@GENERAL_RESOURCE[Loop32].GetER7(options));
			}
		}
		if(((this.@LOCATION_RESOURCE != null) 
					&& (this.@LOCATION_RESOURCE.Length > 0))) {
			for (int Loop33 = 0; (Loop33 < this.@LOCATION_RESOURCE.Length); Loop33 = (Loop33 + 1)) {
				mySegments.Add(this.@LOCATION_RESOURCE[Loop33].GetER7(options));
			}
		}
		if(((this.@PERSONNEL_RESOURCE != null) 
					&& (this.@PERSONNEL_RESOURCE.Length > 0))) {
			for (int Loop34 = 0; (Loop34 < this.@PERSONNEL_RESOURCE.Length); Loop34 = (Loop34 + 1)) {
				mySegments.Add(this.@PERSONNEL_RESOURCE[Loop34].GetER7(options));
			}
		}
		// TQ1 goes out after all typed groups, and v25 and later parse it right after RESOURCES.
		// For messages parsed under those versions the three resource groups are null, so the
		// written order still matches the parsed order.
		if(((this.TQ1 != null) 
					&& (this.TQ1.Length > 0))) {
			for (int Loop35 = 0; (Loop35 < this.TQ1.Length); Loop35 = (Loop35 + 1)) {
				mySegments.Add(this.TQ1[Loop35].GetER7(options));
			}
		}
		// Z segments are appended after all standard members, so they always close the message.
		mySegments.AddRange(this.GetZSegmentsER7(options));
        // Segments are joined with a carriage return, ER7's segment separator, with no trailing
        // one. For example, MSH, SCH and two NTE give four pieces and three separators. With every
        // member null and no Z segments, the result is an empty string.
        return string.Join("\r", mySegments.ToArray());
    }        
}
}
