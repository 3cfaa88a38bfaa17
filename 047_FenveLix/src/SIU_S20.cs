/*
 * Holds one SIU scheduling message with trigger S20 as typed segment and group properties, and
 * converts it between text lines and objects for the HL7Version values from v23 to v281. Parsing
 * goes through ConsumeTextSegments, which fills the properties in a fixed order chosen by version;
 * every call works on one shared stack, so each sees only what earlier calls left, and any
 * leftover lines go to the Z-segment pass. GetER7 goes the other way, writing MSH, the filled
 * properties and any Z segments as carriage-return separated lines. The required flags per segment
 * live in one static dictionary that the static constructor fills once and every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using WelriFen;

// ReSharper disable InconsistentNaming

/// <summary>
///  SIU_S20 message structure
/// </summary>
namespace FenveLix
{
	/// <summary>
	/// Marked as a data contract, so only the properties carrying DataMember take part in data
	/// contract serialization, and here that is every segment and group property; MSH is not
	/// declared in this class and comes from the base type.
	/// </summary>
	[DataContract]
	public class SIU_S20 : AbstractMessage
	{
		/// <summary>
		/// The base constructor runs first, so MSH may already exist here; when it does, its
		/// message type is stamped with code SIU and trigger S20, and when it is null the
		/// constructor leaves it alone.
		/// </summary>
		public SIU_S20()
		{
            // set the version of the message type
            if (MSH != null) MSH.MessageType = new MSG() { MessageCode = "SIU", TriggerEvent = "S20" } ;
    	}

		
		/// <summary>
		///  SCH
		/// </summary>
		[DataMember]
		[PropertyClassification("SCH", 2)]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		public SCH SCH { get; set; }

		/// <summary>
		///  NTE
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 5)]
		[HL7Field( HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		///  PATIENT
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 8)]
		[HL7Field( HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S20")]
		[HL7Field( HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		public PATIENT_SIU_S20[] PATIENT { get; set; }

		/// <summary>
		///  AIS
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 29)]
		[HL7Field( HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S20")]
		[HL7Field( HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field( HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field( HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field( HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field( HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field( HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field( HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field( HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		public RESOURCES_SIU_S20[] RESOURCES { get; set; }

		/// <summary>
		///  AIG
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		[HL7Field( HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S20")]
		[HL7Field( HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		[HL7Field( HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		public GENERAL_RESOURCE_SIU_S20[] GENERAL_RESOURCE { get; set; }

		/// <summary>
		///  AIL
		/// </summary>
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		[HL7Field( HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S20")]
		[HL7Field( HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		[HL7Field( HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		public LOCATION_RESOURCE_SIU_S20[] LOCATION_RESOURCE { get; set; }

		/// <summary>
		///  AIP
		/// </summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[HL7Field( HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S20")]
		[HL7Field( HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		[HL7Field( HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		public PERSONNEL_RESOURCE_SIU_S20[] PERSONNEL_RESOURCE { get; set; }

		/// <summary>
		///  TQ1
		/// </summary>
		[DataMember]
		[PropertyClassification("TQ1", 3)]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		public TQ1[] TQ1 { get; set; }



		/// <summary>
		/// Fills the properties from the remaining text lines for the version in options, and
		/// returns the same stack holding whatever no call took. Order matters: the calls share one
		/// stack, so SCH is taken before NTE and NTE before the groups, and swapping two calls
		/// changes which lines each one sees. A version that matches none of the blocks assigns no
		/// standard property, and only the Z-segment pass can run.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
            // The v23, v231 and v24 blocks make seven calls in this order: SCH, the notes, the
            // patient groups, and then four resource group arrays, each built by ProcessGroupArray
            // under the given group name.
            if (HL7Version.v23 == options.Version)
            {
		        // SCH is taken first, and its attributes mark it as required and not repeating in
		        // every listed version.
		        SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    	        
		        // Notes can repeat, so they use the array form of the same helper rather than the
		        // single-segment one.
		        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    	        
		        // Group arrays come after the loose segments, so every line a group consumes must
		        // come after SCH and any notes in stack order.
		        PATIENT = ProcessGroupArray<PATIENT_SIU_S20>(availableData, options, "PATIENT");
    	        
		        RESOURCES = ProcessGroupArray<RESOURCES_SIU_S20>(availableData, options, "RESOURCES");
    	        
		        GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S20>(availableData, options, "GENERAL_RESOURCE");
    	        
		        LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S20>(availableData, options, "LOCATION_RESOURCE");
    	        
		        PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S20>(availableData, options, "PERSONNEL_RESOURCE");
    	    }
            // This block makes the same seven calls in the same order as the v23 block.
            if (HL7Version.v231 == options.Version)
            {
		        SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    	        
		        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    	        
		        PATIENT = ProcessGroupArray<PATIENT_SIU_S20>(availableData, options, "PATIENT");
    	        
		        RESOURCES = ProcessGroupArray<RESOURCES_SIU_S20>(availableData, options, "RESOURCES");
    	        
		        GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S20>(availableData, options, "GENERAL_RESOURCE");
    	        
		        LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S20>(availableData, options, "LOCATION_RESOURCE");
    	        
		        PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S20>(availableData, options, "PERSONNEL_RESOURCE");
    	    }
            // This block makes the same seven calls as the v23 and v231 blocks.
            if (HL7Version.v24 == options.Version)
            {
		        SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    	        
		        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    	        
		        PATIENT = ProcessGroupArray<PATIENT_SIU_S20>(availableData, options, "PATIENT");
    	        
		        RESOURCES = ProcessGroupArray<RESOURCES_SIU_S20>(availableData, options, "RESOURCES");
    	        
		        GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S20>(availableData, options, "GENERAL_RESOURCE");
    	        
		        LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S20>(availableData, options, "LOCATION_RESOURCE");
    	        
		        PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S20>(availableData, options, "PERSONNEL_RESOURCE");
    	    }
            // From v25 on, the general, location and personnel resource groups are not read at
            // all, so those three properties keep whatever value they had before. After the
            // resource groups, the block takes the repeating TQ1 segments instead.
            if (HL7Version.v25 == options.Version)
            {
		        SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    	        
		        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    	        
		        PATIENT = ProcessGroupArray<PATIENT_SIU_S20>(availableData, options, "PATIENT");
    	        
		        RESOURCES = ProcessGroupArray<RESOURCES_SIU_S20>(availableData, options, "RESOURCES");
    	        
		        // TQ1 is taken after the resource groups, so any TQ1 lines must come after them in
		        // the order the stack is read.
		        TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
    	    }
            // This block and the four after it, v26 through v281, repeat the five v25 calls
            // unchanged.
            if (HL7Version.v251 == options.Version)
            {
		        SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    	        
		        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    	        
		        PATIENT = ProcessGroupArray<PATIENT_SIU_S20>(availableData, options, "PATIENT");
    	        
		        RESOURCES = ProcessGroupArray<RESOURCES_SIU_S20>(availableData, options, "RESOURCES");
    	        
		        TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
    	    }
            if (HL7Version.v26 == options.Version)
            {
		        SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    	        
		        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    	        
		        PATIENT = ProcessGroupArray<PATIENT_SIU_S20>(availableData, options, "PATIENT");
    	        
		        RESOURCES = ProcessGroupArray<RESOURCES_SIU_S20>(availableData, options, "RESOURCES");
    	        
		        TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
    	    }
            if (HL7Version.v27 == options.Version)
            {
		        SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    	        
		        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    	        
		        PATIENT = ProcessGroupArray<PATIENT_SIU_S20>(availableData, options, "PATIENT");
    	        
		        RESOURCES = ProcessGroupArray<RESOURCES_SIU_S20>(availableData, options, "RESOURCES");
    	        
		        TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
    	    }
            if (HL7Version.v28 == options.Version)
            {
		        SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    	        
		        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    	        
		        PATIENT = ProcessGroupArray<PATIENT_SIU_S20>(availableData, options, "PATIENT");
    	        
		        RESOURCES = ProcessGroupArray<RESOURCES_SIU_S20>(availableData, options, "RESOURCES");
    	        
		        TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
    	    }
            if (HL7Version.v281 == options.Version)
            {
		        SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    	        
		        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    	        
		        PATIENT = ProcessGroupArray<PATIENT_SIU_S20>(availableData, options, "PATIENT");
    	        
		        RESOURCES = ProcessGroupArray<RESOURCES_SIU_S20>(availableData, options, "RESOURCES");
    	        
		        TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
    	    }

			// The Z-segment pass runs only when lines remain. A null or empty stack skips it and
			// is returned as it came in.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}

			// The caller gets back the same stack object, now holding only the lines that no call
			// took.
			return availableData;
		}

		/// <summary>
		/// Required flags come from the map shared by the whole class, not from one kept per
		/// instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The map starts empty and is filled by the static constructor. C# runs that constructor
		/// before the first instance is created or any static member is used.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		///  Get a list of segment names
		/// </summary>
		/// <param name="version"> HL7Version </param>
		/// <returns></returns>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// v.23
            if (HL7Version.v23 == version) return new string[] { "MSH","SCH","NTE","PID","PV1","PV2","OBX","DG1","RGS","AIS","AIG","AIL","AIP" } ;
			// v.231
            if (HL7Version.v231 == version) return new string[] { "MSH","SCH","NTE" } ;
			// v.24
            if (HL7Version.v24 == version) return new string[] { "MSH","SCH","NTE" } ;
			// v.25
            if (HL7Version.v25 == version) return new string[] { "MSH","SCH","NTE","TQ1" } ;
			// v.251
            if (HL7Version.v251 == version) return new string[] { "MSH","SCH","NTE","TQ1" } ;
			// v.26
            if (HL7Version.v26 == version) return new string[] { "MSH","SCH","NTE","TQ1" } ;
			// v.27
            if (HL7Version.v27 == version) return new string[] { "MSH","SCH","NTE","TQ1" } ;
			// v.28
            if (HL7Version.v28 == version) return new string[] { "MSH","SCH","NTE","TQ1" } ;
			// v.281
            if (HL7Version.v281 == version) return new string[] { "MSH","SCH","NTE","TQ1" } ;
			// A version with no branch above gets an empty array rather than null. For v23 the
			// list also names the segments inside the groups, while v231 and v24 stop at MSH, SCH
			// and NTE, and later versions add only TQ1.
			return new string[0];

		}

		/// <summary>
		/// This is the type name reported for this message, and it matches the code and trigger
		/// stamped onto MSH in the constructor.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "SIU_S20";

        /// <summary>
        /// Runs once for this type and passes the shared map and this message type to the base
        /// helper, which fills the map.
        /// </summary>
        static SIU_S20()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, messageType: typeof(SIU_S20));
        }

		/// <summary>
		/// Get ER7 (normal) representation of the object data
		/// </summary>
		/// <param name="options"> parsing options </param>
		/// <returns> ER7 string </returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Collects one string per segment or group in output order; the join at the end adds
			// the separators between them.
			List<string> segmentData = new List<string>();

			// MSH is written first and SCH second. A null property is skipped rather than written
			// as an empty line.
			if(MSH != null) segmentData.Add(MSH.GetER7(options));
			if(SCH != null) segmentData.Add(SCH.GetER7(options));
			// Arrays are written element by element in index order. A null or empty array adds
			// nothing, but a null element inside an array would fail on its GetER7 call.
			if(NTE != null && NTE.Length > 0) { for(int i = 0; i < NTE.Length; i++){ segmentData.Add(NTE[i].GetER7(options));} }
			// Patient and resource groups follow the notes in the same order that
			// ConsumeTextSegments reads them.
			if(PATIENT != null && PATIENT.Length > 0) { for(int i = 0; i < PATIENT.Length; i++){ segmentData.Add(PATIENT[i].GetER7(options));} }
			if(RESOURCES != null && RESOURCES.Length > 0) { for(int i = 0; i < RESOURCES.Length; i++){ segmentData.Add(RESOURCES[i].GetER7(options));} }
			// These three groups are written whenever they are set, whatever the version in
			// options, even though parsing under v25 and later does not assign them.
			if(GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0) { for(int i = 0; i < GENERAL_RESOURCE.Length; i++){ segmentData.Add(GENERAL_RESOURCE[i].GetER7(options));} }
			if(LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0) { for(int i = 0; i < LOCATION_RESOURCE.Length; i++){ segmentData.Add(LOCATION_RESOURCE[i].GetER7(options));} }
			if(PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0) { for(int i = 0; i < PERSONNEL_RESOURCE.Length; i++){ segmentData.Add(PERSONNEL_RESOURCE[i].GetER7(options));} }
			// TQ1 is written after all the resource groups, which matches where the parse for
			// newer versions takes it.
			if(TQ1 != null && TQ1.Length > 0) { for(int i = 0; i < TQ1.Length; i++){ segmentData.Add(TQ1[i].GetER7(options));} }

			// Z segments always come last, after every standard segment.
			segmentData.AddRange(this.GetZSegmentsER7(options));

			// Example: with MSH, SCH and two NTE set and no Z segments, the list holds four
			// strings, and the result is MSH, CR, SCH, CR, NTE, CR, NTE, with no trailing
			// separator. An empty list gives an empty string.
			return string.Join("\r", segmentData.ToArray());
		}
	}
}
