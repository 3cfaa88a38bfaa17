/*
 * Models an ADT message with trigger A42 and converts it between ER7 text and typed properties.
 * ConsumeTextSegments pops segment strings from a caller-supplied stack in a sequence set by
 * options.Version, fills the optional SFT and UAC parts, EVN and the PATIENT groups, then gives
 * any leftover text to the Z-segment reader. GetER7 rebuilds text from those properties in a fixed
 * sequence. A per-type static map, built once in the static constructor, reaches the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// The HL7Field attributes on each property give its position, repeat flag, required flag and
    /// type name per version; UAC exists only for 2.6 and later, and SFT only for 2.5 and later.
    /// </summary>
    [DataContract]
    public class ADT_A42 : AbstractMessage
    {
        /// <summary>
        /// This is static, so all ADT_A42 instances share one map; it is assigned once, in the
        /// static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
			/// <summary>
			/// The trigger is written only if the base class has already supplied an MSH; a null
			/// MSH leaves the instance without a message type.
			/// </summary>
			public ADT_A42()
			{
            if (this.MSH != null)
            {
                // Any message type already on MSH is overwritten with code ADT and trigger A42.
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "ADT",
                    TriggerEvent = "A42"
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
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A42")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_ADT_A42")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        public PATIENT_ADT_A42[] PATIENT { get; set; }
		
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
		/// Consumes, in order, SFT (2.5 and later), UAC (2.6 and later), EVN and PATIENT from the
		/// top of the stack. Any other version consumes nothing before the Z-segment pass.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The version blocks are independent ifs, but only the one equal to options.Version
			// runs; for any other value nothing is parsed, and only the Z-segment pass can take
			// text.
			if (HL7Version.v23 == options.Version)
			{
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A42>(availableData, options, "PATIENT");
                			}
			// 2.3.1 reads exactly as 2.3 does, even though its attribute alone marks PATIENT as
			// required.
			if (HL7Version.v231 == options.Version)
			{
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A42>(availableData, options, "PATIENT");
                			}
			// 2.4 still reads only EVN and PATIENT, because SFT has no attribute before 2.5.
			if (HL7Version.v24 == options.Version)
			{
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A42>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v25 == options.Version)
			{
                            // SFT is taken first, before EVN and the PATIENT group, so moving
                            // this call changes which popped text each parser receives.
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A42>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v251 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A42>(availableData, options, "PATIENT");
                			}
			// 2.6, 2.7, 2.8 and 2.8.1 share one sequence: SFT, then UAC, then EVN, then the
			// PATIENT groups.
			if (HL7Version.v26 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            // UAC is a single segment, so the non-array reader is used; swapping
                            // it with the EVN call would hand each reader the other's text.
                            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A42>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v27 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A42>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v28 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A42>(availableData, options, "PATIENT");
                			}
			if (HL7Version.v281 == options.Version)
			{
                            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                            PATIENT = this.ProcessGroupArray<PATIENT_ADT_A42>(availableData, options, "PATIENT");
                			}
			// Z-segments are read only when the stack is non-null and still has entries after the
			// version block.
			if (availableData != null && availableData.Count > 0)
			{
				// Consume any Z-Segments remaining and store them
				this.ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack instance goes back to the caller, holding whatever the calls above
			// did not pop.
			return availableData;
		}
		
        /// <summary>
        /// Every instance returns the one static dictionary, not a copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return ADT_A42.SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
        /// <summary>
        /// Returns a string array of segment names for the given version
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			// A new array is built on every call. The names come out in a different order from the
			// one ConsumeTextSegments reads: SFT and UAC are listed after EVN, though they are
			// read before it.
			if (HL7Version.v23 == version)
			{
                // PID, PD1, MRG and PV1 appear only in the 2.3 and 2.3.1 lists.
                return new string[]{"MSH","EVN","PID","PD1","MRG","PV1"};
			}
			else if (HL7Version.v231 == version)
			{
                return new string[]{"MSH","EVN","PID","PD1","MRG","PV1"};
			}
			else if (HL7Version.v24 == version)
			{
                // For 2.4 the list has only MSH and EVN.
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
			// Unlisted versions get a zero-length array rather than null.
			return new string[0];
		}
		
        /// <summary>
        /// This constant name is used whatever trigger MSH carries.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ADT_A42"; }
        }
		
		/// <summary>
		/// The runtime runs this once per type before first use, so MAP_OF_SEGMENT_TO_REQUIRED
		/// never returns the field unassigned.
		/// </summary>
		static ADT_A42()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			Type selfType = typeof(ADT_A42);
			// typeof(ADT_A42) ties the map to this class; copying this constructor into another
			// message without changing the type would share the wrong entries.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, selfType);
		}
		
        /// <summary>
        /// Returns the ER7 encoded string for this entity
        /// </summary>
        /// <param name="options">parser options</param>
        /// <returns>a string that is a segment entity in ER7 for the segment entity.</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Writes MSH, SFT, UAC, EVN, PATIENT, then Z-segments, skipping any part that is null
            // or empty.
            List<string> segments = new List<string>();
            // standard processing for header
            if (this.MSH != null)
            {
                // With no MSH, output begins at whichever later part is set.
                segments.Add(this.MSH.GetER7(options));
            }

            // The length check skips an empty array; each SFT entry becomes one output string, in
            // array order.
            if (this.SFT != null && this.SFT.Length > 0)
            {
               for (var i=0; i<this.SFT.Length; i++) {
               	segments.Add(this.SFT[i].GetER7(options));
               }
            }
			
            // UAC is written after SFT and before EVN, whichever version was used to parse it.
            if (this.UAC != null)
            {
            	segments.Add(this.UAC.GetER7(options));
            }
			
            if (this.EVN != null)
            {
            	segments.Add(this.EVN.GetER7(options));
            }
			
            // PATIENT entries are dereferenced without a null check, so a null element in the
            // array would throw.
            if (PATIENT != null && PATIENT.Length > 0)
            {
               for (var i=0; i<PATIENT.Length; i++) {
               	segments.Add(PATIENT[i].GetER7(options));
               }
            }
			
            // From abstract message
            segments.AddRange(GetZSegmentsER7(options));
            // Segments are joined with a carriage return and no trailing one. For example, MSH,
            // UAC, EVN and two PATIENT groups give five strings and four separators.
            return string.Join("\r", segments.ToArray());
        }

    }
}
