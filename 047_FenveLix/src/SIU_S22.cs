/*
 * Models an HL7 SIU^S22 scheduling message. It turns a stack of ER7 segment strings into typed
 * segments and groups, and turns them back into carriage-return-separated ER7 text. Each property
 * carries one HL7Field attribute per version, giving position, repeat flag, required flag and
 * structure name. The version branches in ConsumeTextSegments fill those properties in a fixed
 * order from the shared stack, then pass any leftover lines to Z-segment handling. GetER7 writes
 * populated properties back in that same order, followed by Z segments. The static constructor
 * builds one segment-to-required map for the type, which every instance shares through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Xml.Serialization;

namespace FenveLix
{
    /// <summary>
    /// DataMember marks what a DataContractSerializer writes. The HL7 layout comes from the
    /// HL7Field attributes, and the class type is passed with the static map to
    /// SetupStaticPropertyMap.
    /// </summary>
    [DataContract()]
    public class SIU_S22 : AbstractMessage
    {
        /// <summary>
        /// One dictionary for the whole type, not one per instance. It is filled by
        /// SetupStaticPropertyMap, so the form of its keys is decided there, not here.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static SIU_S22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            // The concrete type is passed explicitly, so the map is built from this class's own
            // properties and attributes rather than from AbstractMessage's.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S22));
        }

        public SIU_S22()
            : base()
        {
            // The guard lets construction succeed whether or not base() created an MSH. When MSH
            // exists, its message type is set to SIU with trigger S22, so a freshly built message
            // writes the right MSH-9 values.
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "SIU", TriggerEvent = "S22" };
            }

        }
		
		/// <summary>
		/// SCH is the only property that is required and non-repeating in every listed version,
		/// always at position 2.
		/// </summary>
		[DataMember()]
        [PropertyClassification("SCH", 2)]
		// Declare the HL7FieldAttribute(s) for this property
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		// Declare the property
		public SCH SCH { get; set; }

		/// <summary>
		/// NTE stays optional and repeating, but its position moves from 5 in v2.3–v2.4 to 4 from
		/// v2.5 onward. A null or empty array writes no NTE lines.
		/// </summary>
		[DataMember()]
        [PropertyClassification("NTE", 5)]
		// Declare the HL7FieldAttribute(s) for this property
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		// Declare the property
		public NTE[] NTE { get; set; }

		/// <summary>
		/// The structure-name argument reads PATIENT_SIU_S22 only for v2.3; later versions name the
		/// S12 group while the property type stays PATIENT_SIU_S22. v2.4 marks it non-repeating,
		/// yet parsing uses ProcessGroupArray in every version.
		/// </summary>
		[DataMember()]
        [PropertyClassification("PATIENT", 8)]
		// Declare the HL7FieldAttribute(s) for this property
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S22")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		// Declare the property
		public PATIENT_SIU_S22[] PATIENT { get; set; }

		/// <summary>
		/// The required flag varies by version: false in v2.3, v2.3.1 and v2.5, true in v2.4 and in
		/// v2.5.1 onward. Position runs 29, 32, 32, 14, 13, 14, 13, 13, 13 across the listed
		/// versions.
		/// </summary>
		[DataMember()]
        [PropertyClassification("RESOURCES", 29)]
		// Declare the HL7FieldAttribute(s) for this property
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S22")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		// Declare the property
		public RESOURCES_SIU_S22[] RESOURCES { get; set; }

		/// <summary>
		/// Declared only for v2.3 to v2.4, the same versions whose parse branches assign it. From
		/// v2.5 on, parsing never sets it, but GetER7 still writes it if a caller fills it.
		/// </summary>
		[DataMember()]
        [PropertyClassification("GENERAL_RESOURCE", 41)]
		// Declare the HL7FieldAttribute(s) for this property
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S22")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		// Declare the property
		public GENERAL_RESOURCE_SIU_S22[] GENERAL_RESOURCE { get; set; }

		/// <summary>
		/// The repeat flag differs by version: false for v2.3 and v2.4, true for v2.3.1. The
		/// property is an array in all cases.
		/// </summary>
		[DataMember()]
        [PropertyClassification("LOCATION_RESOURCE", 51)]
		// Declare the HL7FieldAttribute(s) for this property
        [HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S22")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		// Declare the property
		public LOCATION_RESOURCE_SIU_S22[] LOCATION_RESOURCE { get; set; }

		/// <summary>
		/// The repeat flag is true for v2.3 and v2.4 but false for v2.3.1, the reverse pattern of
		/// LOCATION_RESOURCE.
		/// </summary>
		[DataMember()]
        [PropertyClassification("PERSONNEL_RESOURCE", 61)]
		// Declare the HL7FieldAttribute(s) for this property
        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S22")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		// Declare the property
		public PERSONNEL_RESOURCE_SIU_S22[] PERSONNEL_RESOURCE { get; set; }

		/// <summary>
		/// Exists only from v2.5 onward. The attribute position is 3, but both parsing and GetER7
		/// handle TQ1 after the RESOURCES groups.
		/// </summary>
		[DataMember()]
        [PropertyClassification("TQ1", 3)]
		// Declare the HL7FieldAttribute(s) for this property
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		// Declare the property
		public TQ1[] TQ1 { get; set; }

		/// <summary>
		/// Each branch tests exact equality with options.Version, so at most one branch runs. If no
		/// branch matches, no property is assigned, but leftover lines still go to Z-segment
		/// handling. The same stack object is returned holding whatever was not consumed.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
            if (HL7Version.v23 == options.Version)
            {
            	// For Each Child in Group
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				// Every call in a branch works on the same stack, one after another. Reordering
				// the calls changes which lines each one is offered.
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// Groups are delegated to ProcessGroupArray with the group name, and the array it
				// returns replaces whatever the property held before.
				PATIENT = ProcessGroupArray<PATIENT_SIU_S22>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S22>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S22>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S22>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S22>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v231 == options.Version)
            {
            	// For Each Child in Group
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S22>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S22>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S22>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S22>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S22>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v24 == options.Version)
            {
            	// For Each Child in Group
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S22>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S22>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S22>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S22>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S22>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v25 == options.Version)
            {
            	// For Each Child in Group
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S22>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S22>(availableData, options, "RESOURCES");
				// In the v2.5+ branches TQ1 is read after RESOURCES, not at its attribute position
				// 3. GetER7 also writes it after the resource groups, so parse and output order
				// match.
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v251 == options.Version)
            {
            	// For Each Child in Group
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S22>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S22>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v26 == options.Version)
            {
            	// For Each Child in Group
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S22>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S22>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v27 == options.Version)
            {
            	// For Each Child in Group
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S22>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S22>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v28 == options.Version)
            {
            	// For Each Child in Group
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S22>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S22>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v281 == options.Version)
            {
            	// For Each Child in Group
				SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_SIU_S22>(availableData, options, "PATIENT");
				RESOURCES = ProcessGroupArray<RESOURCES_SIU_S22>(availableData, options, "RESOURCES");
				TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }	
			// Z-segment parsing runs only on lines still left after the standard segments. A null
			// or empty stack skips it and is returned as is.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}

			return availableData;
		}

		/// <summary>
		/// Returns the static dictionary, so every SIU_S22 instance sees the same map built in the
		/// static constructor.
		/// </summary>
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Builds a new array on each call. v2.3 lists segments found inside the groups (PID, PV1,
		/// RGS, AIS and others), while later versions list only top-level segments. An unknown
		/// version gets an empty array, not null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				return new string[]
					{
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
						"AIP",
					};
			}
			if (HL7Version.v231 == version)
			{
				return new string[]
					{
						"MSH",
						"SCH",
						"NTE",
					};
			}
			if (HL7Version.v24 == version)
			{
				return new string[]
					{
						"MSH",
						"SCH",
						"NTE",
					};
			}
			if (HL7Version.v25 == version)
			{
				return new string[]
					{
						"MSH",
						"SCH",
						"NTE",
						"TQ1",
					};
			}
			if (HL7Version.v251 == version)
			{
				return new string[]
					{
						"MSH",
						"SCH",
						"NTE",
						"TQ1",
					};
			}
			if (HL7Version.v26 == version)
			{
				return new string[]
					{
						"MSH",
						"SCH",
						"NTE",
						"TQ1",
					};
			}
			if (HL7Version.v27 == version)
			{
				return new string[]
					{
						"MSH",
						"SCH",
						"NTE",
						"TQ1",
					};
			}
			if (HL7Version.v28 == version)
			{
				return new string[]
					{
						"MSH",
						"SCH",
						"NTE",
						"TQ1",
					};
			}
			if (HL7Version.v281 == version)
			{
				return new string[]
					{
						"MSH",
						"SCH",
						"NTE",
						"TQ1",
					};
			}
			return new string[]{};
		}

		/// <summary>
		/// A fixed name matching the class, returned regardless of version or content.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "SIU_S22"; } }

		/// <summary>
		/// Writes every populated property whatever the version. A v2.5 message with
		/// GENERAL_RESOURCE set by a caller therefore still emits those groups. Null properties and
		/// empty arrays are skipped, so the output includes only what was set.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{	
            List<string> segments = new List<string>();
            // MSH comes first because it is added to the list before anything else. Without an MSH
            // the output starts at SCH.
            if (MSH != null) {
                segments.Add(MSH.GetER7(options));
            }
            if (this.SCH != null)
            {
                segments.Add(SCH.GetER7(options));
            }
            if (this.NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    segments.Add(NTE[i].GetER7(options));
                }
            }
            // Each group contributes one entry built by its own GetER7, which may itself hold
            // several segments. Those pieces are joined later using the same separator.
            if (PATIENT != null && PATIENT.Length > 0)
            {
                for (int i = 0; i < PATIENT.Length; i++)
                {
                    segments.Add(PATIENT[i].GetER7(options));
                }
            }
            if (RESOURCES != null && RESOURCES.Length > 0)
            {
                for (int i = 0; i < RESOURCES.Length; i++)
                {
                    segments.Add(RESOURCES[i].GetER7(options));
                }
            }
            if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
            {
                for (int i = 0; i < GENERAL_RESOURCE.Length; i++)
                {
                    segments.Add(GENERAL_RESOURCE[i].GetER7(options));
                }
            }
            if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
            {
                for (int i = 0; i < LOCATION_RESOURCE.Length; i++)
                {
                    segments.Add(LOCATION_RESOURCE[i].GetER7(options));
                }
            }
            if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
            {
                for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++)
                {
                    segments.Add(PERSONNEL_RESOURCE[i].GetER7(options));
                }
            }
            if (this.TQ1 != null && TQ1.Length > 0)
            {
                for (int i = 0; i < TQ1.Length; i++)
                {
                    segments.Add(TQ1[i].GetER7(options));
                }
            }
            // Z segments are appended after all standard segments and TQ1, matching the point
            // where parsing handed them off.
            segments.AddRange(GetZSegmentsER7(options));
            // Segments are joined with a carriage return, the ER7 segment separator, with none at
            // the end. For example, MSH, SCH and two NTE lines give four segments and three
            // separators.
            return string.Join("\r", segments.ToArray());
		}
    }

}
