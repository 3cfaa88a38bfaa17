/*
 * Models an ADT message with trigger A41 that is read from, and written back to, ER7 segment text.
 * Parsing goes through ConsumeTextSegments. It takes segment strings off a shared stack in an
 * order set by the version, fills SFT, UAC, EVN and the repeating PATIENT group, and passes
 * whatever is left to the Z-segment reader. GetER7 walks the same properties in a fixed order and
 * joins their text with carriage returns. A static string-to-bool map is built once for the type
 * and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Each HL7Field attribute gives, for one version, a position, whether the property repeats,
    /// whether it is required and a type name. One property can sit at different positions across
    /// versions: EVN is at 2 for 2.3 to 2.4, at 3 for 2.5 and 2.5.1, and at 4 from 2.6 on.
    /// </summary>
    [DataContract]
    public class ADT_A41 : AbstractMessage
    {
        /// <summary>
        /// One dictionary is shared by every ADT_A41 instance; in this class it is assigned only in
        /// the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
			/// <summary>
			/// The message type is stamped only when the base class has already created MSH; if MSH
			/// is null here, the new instance carries no ADT/A41 type.
			/// </summary>
			public ADT_A41()
			{
            if (this.MSH != null)
            {
                // A new MSG replaces any message type MSH already held, so the header starts with
                // code ADT and trigger A41.
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "ADT",
                    TriggerEvent = "A41"
                };
            }
        }

        /// <summary>
        /// Event type (event for making the original trigger) 
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }
		
        /// <summary>
        /// Indicates that a patient with two or more IDs has now been identified as one patient.
        /// As a result, the earlier existing patient ID monikers (A42 only) 
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("PATIENT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A41")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_ADT_A41")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        public PATIENT_ADT_A41[] PATIENT { get; set; }
		
        /// <summary>
        /// Software Segment (Optional) 
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
		
        /// <summary>
        /// Used to identify the subject and target of the operation. 
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
		
		/// <summary>
		/// Reading order is SFT, UAC, EVN, PATIENT, and the segments are popped from the top of the
		/// stack in that order. SFT is only read for version 2.5 and later, and UAC only for 2.6
		/// and later. An unrecognised version reads nothing, and any remaining text is treated as
		/// Z-segments.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Each version has its own if rather than an else-if chain, but options.Version holds
			// one value, so at most one block runs. A version not listed runs none of them and
			// leaves every property unset.
			if (HL7Version.v23 == options.Version)
			{
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A41>(availableData, options, "PATIENT");
                			}
			// 2.3.1 reads the same two parts as 2.3, although the attributes mark PATIENT as
			// required only for 2.3.1.
			if (HL7Version.v231 == options.Version)
			{
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A41>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v24 == options.Version)
			{
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A41>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v25 == options.Version)
			{
                            // SFT is popped first here, as the attribute positions put SFT at 2,
                            // ahead of EVN. The order of these calls decides which text each
                            // parser sees.
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A41>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v251 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A41>(availableData, options, "PATIENT");
                			}
			// From 2.6 on, UAC is read between SFT and EVN, which matches its attribute position
			// 3, after SFT at 2 and before EVN at 4.
			if (HL7Version.v26 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            // UAC does not repeat, so it goes through the single-segment reader
                            // rather than the array reader used for SFT.
                            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A41>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v27 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A41>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v28 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A41>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v281 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A41>(availableData, options, "PATIENT");
                			}
			// A null stack skips the Z-segment reader instead of being passed to it, and an empty
			// stack skips it too.
			if (availableData != null && availableData.Count > 0)
			{
				// Consume any Z-Segments remaining and store them
				this.ConsumeZSegmentsFromText(availableData, options);
			}
			// The caller gets back the same stack object it passed in, without the segments popped
			// above, so it can see what was not consumed.
			return availableData;
		}
		
        /// <summary>
        /// Returns the static map rather than building one per call, so every instance reports the
        /// same entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return ADT_A41.SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
        /// <summary>
        /// Returns a string array of segment names for the given version
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			// Each call allocates a new array, so a caller can change the result without affecting
			// later calls. The listed order is not the reading order: for 2.5 the list puts EVN
			// before SFT, but SFT is read first.
			if (HL7Version.v23 == version)
			{
                // Only 2.3 and 2.3.1 also list PID, PD1, MRG and PV1.
                return new string[]{"MSH","EVN","PID","PD1","MRG","PV1"};
			}
			else if (HL7Version.v231 == version)
			{
                return new string[]{"MSH","EVN","PID","PD1","MRG","PV1"};
			}
			else if (HL7Version.v24 == version)
			{
                // 2.4 lists only the header and EVN.
                return new string[]{"MSH","EVN"};
			}
			else if (HL7Version.v25 == version)
			{
                return new string[]{"MSH","EVN","SFT"};
			}
			else if (HL7Version.v251 == version)
			{
                return new string[]{"MSH","EVN","SFT"};
			}
			else if (HL7Version.v26 == version)
			{
                return new string[]{"MSH","EVN","SFT","UAC"};
			}
			else if (HL7Version.v27 == version)
			{
                return new string[]{"MSH","EVN","SFT","UAC"};
			}
			else if (HL7Version.v28 == version)
			{
                return new string[]{"MSH","EVN","SFT","UAC"};
			}
			else if (HL7Version.v281 == version)
			{
                return new string[]{"MSH","EVN","SFT","UAC"};
			}
			// An unrecognised version yields an empty array, not null, so callers can loop over
			// the result without a null check.
			return new string[0];
		}
		
        /// <summary>
        /// This is a fixed name for the entity and does not depend on the trigger stored in MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ADT_A41"; }
        }
		
		/// <summary>
		/// Runs once, before the first instance is created or a static member is used, so the map
		/// is filled before MAP_OF_SEGMENT_TO_REQUIRED can return it.
		/// </summary>
		static ADT_A41()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			Type selfType = typeof(ADT_A41);
			// The map is filled for typeof(ADT_A41); passing another type here would make this
			// class report that type's entries.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, selfType);
		}
		
        /// <summary>
        /// Returns the ER7 encoded string for this entity
        /// </summary>
        /// <param name="options">parser options</param>
        /// <returns>a string that is a segment entity in ER7 for the segment entity.</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Output order is MSH, SFT, UAC, EVN, PATIENT, then Z-segments. Null or empty parts
            // are skipped, so an instance with no header produces text that starts at SFT.
            List<string> segments = new List<string>();
            // standard processing for header
            if (this.MSH != null)
            {
                // MSH goes first when present; without it, the text starts at the next part that
                // is set.
                segments.Add(this.MSH.GetER7(options));
            }

            // SFT entries are written in array order, one string each, and are not null-checked
            // individually, so every entry must be set.
            if (this.SFT != null && this.SFT.Length > 0)
            {
               for (var i=0; i<this.SFT.Length; i++) {
               	segments.Add(this.SFT[i].GetER7(options));
               }
            }
			
            if (this.UAC != null)
            {
            	segments.Add(this.UAC.GetER7(options));
            }
			
            if (this.EVN != null)
            {
            	segments.Add(this.EVN.GetER7(options));
            }
			
            // Each PATIENT group adds one string from its own GetER7, in array order, after EVN.
            if (PATIENT != null && PATIENT.Length > 0)
            {
               for (var i=0; i<PATIENT.Length; i++) {
               	segments.Add(PATIENT[i].GetER7(options));
               }
            }
			
            // From abstract message
            segments.AddRange(GetZSegmentsER7(options));
            // Segments are separated by a carriage return with none at the end. For example, MSH,
            // two SFT, EVN and one PATIENT with no Z-segments give five strings joined by four
            // separators, and an instance with nothing set and no Z-segments yields an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }

    }
}
