using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
    /**
	 * <p>Represents a OUL_R23 message structure.
	 */
    [DataContract]
    public class OUL_R23 : AbstractMessage
    {
        /** Mapping of HL7 version to segment cardinality for message type OUL */

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /** Creates a new instance of OUL_R23 */
        public OUL_R23(): base()
        {
            // MSH is set by the base constructor if at all; when it exists its message type is
            // fixed to OUL^R23 so every new instance is labelled correctly without further setup.
            if (this.MSH != null) {
               this.MSH.MessageType = new MSG() {MessageCode = "OUL", TriggerEvent = "R23"};      
            }
		}



		

        /** 
        This segment contains information about the exact software product used to generate a message or to process a batch. This segment is used each
        time a batch is processed or a message is generated to note the exact software product used so problems can be duplicated and resolved. When
        multiple updating applications are involved, the product version and binary ID of each (e.g., driver, OS and application software on both the sending
        and receiving system) should be included in the SFT segment. A maximum of one SFT segment per application is permitted. When this segment is to
        exchange information about the LIS Message Profile being used, then the SFT-2-Vendor Version will include the version of the Profile and the SFT-
        4-Binary ID will contain the Binary ID of the Profile Wizard.
        */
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

		

        /** 
        This segment contains any notes and comments. Use is not limited to the notes or comments regarding the charge.
        */
        [DataMember]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("NTE", 3)]
        public NTE[] NTE
        {
	        get;
	        set;
		}

		

        /** 
        This segment contains patient identifying and demographic information, past and present diagnoses, confirmed and suspected adverse reactions to any
        substance, and the diagnosing clinician(s).

		*/
        [DataMember]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R23")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R23")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R23")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R23")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R23")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R23")]
        [PropertyClassification("PATIENT", 4)]
        public PATIENT_OUL_R23[] PATIENT
        {
	        get;
	        set;
		}

		

        /** 
        This segment contains encounter-related information: patient type, financial class, and location.
        */
        [DataMember]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R23")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VISIT_OUL_R23")]
        [PropertyClassification("VISIT", 11)]
        public VISIT_OUL_R23[] VISIT
        {
	        get;
	        set;
		}

		

        /** 
        This segment contains the identifying number, type, source, and other related information on a specimen.

        */
        [DataMember]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R23")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R23")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.True, "SPECIMEN_OUL_R23")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.True, "SPECIMEN_OUL_R23")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R23")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.True, "SPECIMEN_OUL_R23")]
        [PropertyClassification("SPECIMEN", 17)]
        public SPECIMEN_OUL_R23[] SPECIMEN
        {
	        get;
	        set;
		}

		

        /// <summary>
        /// DSC is at position 49 for v2.5 and v2.5.1 but 41, 50 and 60 for later versions, so its
        /// order relative to other members depends on the version in use.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 49, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 49, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v28, 60, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v281, 60, HL7Repeat.False, HL7Required.False, "DSC")]
        [PropertyClassification("DSC", 49)]
        public DSC DSC
        {
	        get;
	        set;
		}

		

        /// <summary>
        /// UAC is defined only for v2.6 and later, at position 3, ahead of NTE, which moves to
        /// position 4 in those versions.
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

		

        /** 
        The NK1 segment contains information on a patient's next of kin and other related parties.
        */
        [DataMember]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "NK1")]
        [PropertyClassification("NK1", 15)]
        public NK1[] NK1
        {
	        get;
	        set;
		}

        /** Provides customized processing logic for segments that require it for this message type */
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			// Exactly one of these version blocks runs; each pops segments off the stack in the
			// fixed order the version defines, so reordering the calls changes which segment each
			// step sees. A version that matches no block consumes nothing here.
			if (HL7Version.v25 == options.Version) {
				// Arrays gather every consecutive SFT at the top of the stack; a missing optional
				// segment leaves the property empty instead of failing.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				// Groups are parsed by their own type, which takes as many segments as belong to
				// one PATIENT before the next group is tried.
				PATIENT = this.ProcessGroupArray<PATIENT_OUL_R23>( availableData, options, "PATIENT" );
				VISIT = this.ProcessGroupArray<VISIT_OUL_R23>( availableData, options, "VISIT" );
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OUL_R23>( availableData, options, "SPECIMEN" );
				// DSC is single, not repeating, so at most one segment is taken here.
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}
			if (HL7Version.v251 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_OUL_R23>( availableData, options, "PATIENT" );
				VISIT = this.ProcessGroupArray<VISIT_OUL_R23>( availableData, options, "VISIT" );
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OUL_R23>( availableData, options, "SPECIMEN" );
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}
			// From v2.6 on VISIT is never read as a group, even though GetER7 still writes it if
			// set; UAC and NK1 are read only for v2.6 and later, UAC after SFT and NK1 after DSC.
			if (HL7Version.v26 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_OUL_R23>( availableData, options, "PATIENT" );
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OUL_R23>( availableData, options, "SPECIMEN" );
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
			}
			if (HL7Version.v27 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_OUL_R23>( availableData, options, "PATIENT" );
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OUL_R23>( availableData, options, "SPECIMEN" );
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
			}
			if (HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_OUL_R23>( availableData, options, "PATIENT" );
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OUL_R23>( availableData, options, "SPECIMEN" );
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
			}
			if (HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				PATIENT = this.ProcessGroupArray<PATIENT_OUL_R23>( availableData, options, "PATIENT" );
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OUL_R23>( availableData, options, "SPECIMEN" );
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
			}
			// Whatever is left after the known segments is handed to the Z-segment reader, so
			// unrecognised trailing segments are kept rather than dropped. A null or empty stack
			// skips this step.
			if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The remaining stack is returned so an enclosing parser can keep consuming from where
            // this message stopped.
            return availableData;
        }

        /** Returns a map of segments to required/optional state */
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            // Returns the shared static map rather than a copy, so changes to it affect every
            // instance.
            get {
                return OUL_R23.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /** Returns an array of all expected segment types for the given HL7 version */
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each list gives the segment names this version may carry, including those inside
            // groups such as PID, OBR and SPM. v2.7 adds PRT, and v2.8 and later add ARV as well.
            if (HL7Version.v25 == version) {
                return new string[] {
                    "MSH", 
                    "SFT", 
                    "NTE", 
                    "PID", 
                    "PD1", 
                    "OBX", 
                    "PV1", 
                    "PV2", 
                    "SPM", 
                    "SAC", 
                    "INV", 
                    "OBR", 
                    "ORC", 
                    "TQ1", 
                    "TQ2", 
                    "TCD", 
                    "SID", 
                    "CTI", 
                    "DSC"
                };
            }  else if (HL7Version.v251 == version) {
                return new string[] {
                    "MSH", 
                    "SFT", 
                    "NTE", 
                    "PID", 
                    "PD1", 
                    "OBX", 
                    "PV1", 
                    "PV2", 
                    "SPM", 
                    "SAC", 
                    "INV", 
                    "OBR", 
                    "ORC", 
                    "TQ1", 
                    "TQ2", 
                    "TCD", 
                    "SID", 
                    "CTI", 
                    "DSC"
                };
            }  else if (HL7Version.v26 == version) {
                return new string[] {
                    "MSH", 
                    "SFT", 
                    "NTE", 
                    "PID", 
                    "PD1", 
                    "OBX", 
                    "PV1", 
                    "PV2", 
                    "SPM", 
                    "SAC", 
                    "INV", 
                    "OBR", 
                    "ORC", 
                    "TQ1", 
                    "TQ2", 
                    "TCD", 
                    "SID", 
                    "CTI", 
                    "DSC", 
                    "UAC", 
                    "NK1"
                };
            }  else if (HL7Version.v27 == version) {
                return new string[] {
                    "MSH", 
                    "SFT", 
                    "NTE", 
                    "PID", 
                    "PD1", 
                    "OBX", 
                    "PV1", 
                    "PV2", 
                    "PRT", 
                    "SPM", 
                    "SAC", 
                    "INV", 
                    "OBR", 
                    "ORC", 
                    "TQ1", 
                    "TQ2", 
                    "TCD", 
                    "SID", 
                    "CTI", 
                    "DSC", 
                    "UAC", 
                    "NK1"
                };
            }  else if (HL7Version.v28 == version) {
                return new string[] {
                    "MSH", 
                    "SFT", 
                    "NTE", 
                    "PID", 
                    "PD1", 
                    "OBX", 
                    "PV1", 
                    "PV2", 
                    "PRT", 
                    "ARV", 
                    "SPM", 
                    "SAC", 
                    "INV", 
                    "OBR", 
                    "ORC", 
                    "TQ1", 
                    "TQ2", 
                    "TCD", 
                    "SID", 
                    "CTI", 
                    "DSC", 
                    "UAC", 
                    "NK1"
                };
            }  else if (HL7Version.v281 == version) {
                return new string[] {
                    "MSH", 
                    "SFT", 
                    "NTE", 
                    "PID", 
                    "PD1", 
                    "OBX", 
                    "PV1", 
                    "PV2", 
                    "PRT", 
                    "ARV", 
                    "SPM", 
                    "SAC", 
                    "INV", 
                    "OBR", 
                    "ORC", 
                    "TQ1", 
                    "TQ2", 
                    "TCD", 
                    "SID", 
                    "CTI", 
                    "DSC", 
                    "UAC", 
                    "NK1"
                };
            } 
            else return new string[0];
        }

        /** Returns OUL_R23 */
        public override string HL7ENTITY_TYPE_NAME {
            // This name identifies the message type, matching the MSH code OUL and trigger R23 set
            // in the constructor.
            get {
                return "OUL_R23";
            }
        }
        /// <summary>
        /// The required-segment map is built once per type from the HL7Field attributes on this
        /// class, so editing those attributes changes which segments are checked as required.
        /// </summary>
        static OUL_R23()
        {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The map is keyed by segment name and is shared by all instances through
            // MAP_OF_SEGMENT_TO_REQUIRED.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.OUL_R23));
        }

		/// <summary>
		/// Segments are written in the same order the parser reads them: MSH, SFT, UAC, NTE,
		/// PATIENT, VISIT, SPECIMEN, DSC, NK1, then Z segments. Output is not filtered by version,
		/// so any property that is set is written even if the chosen version does not define it.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentStrings = new List<string>();
			// A null MSH is skipped, so the text can start with a segment other than MSH.
			if (this.MSH != null) { segmentStrings.Add(this.MSH.GetER7(options)); }
			// Null and empty arrays are treated alike and add nothing to the output.
			if (this.SFT != null && this.SFT.Length > 0) {
				for (int i = 0; i < this.SFT.Length; i++) {
					segmentStrings.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null) { segmentStrings.Add(this.UAC.GetER7(options)); }
			if (this.NTE != null && this.NTE.Length > 0) {
				for (int i = 0; i < this.NTE.Length; i++) {
					segmentStrings.Add(this.NTE[i].GetER7(options));
				}
			}
			if (PATIENT != null && PATIENT.Length > 0) {
				for (int i = 0; i < PATIENT.Length; i++) {
					// A group's GetER7 can return several segments already joined, so one list
					// entry may hold more than one line.
					segmentStrings.Add(PATIENT[i].GetER7(options));
				}
			}
			if (VISIT != null && VISIT.Length > 0) {
				for (int i = 0; i < VISIT.Length; i++) {
					segmentStrings.Add(VISIT[i].GetER7(options));
				}
			}
			if (SPECIMEN != null && SPECIMEN.Length > 0) {
				for (int i = 0; i < SPECIMEN.Length; i++) {
					segmentStrings.Add(SPECIMEN[i].GetER7(options));
				}
			}
			if (this.DSC != null) { segmentStrings.Add(this.DSC.GetER7(options)); }
			if (this.NK1 != null && this.NK1.Length > 0) {
				for (int i = 0; i < this.NK1.Length; i++) {
					segmentStrings.Add(this.NK1[i].GetER7(options));
				}
			}
			// Z segments always come last, after every standard segment, mirroring the parse step
			// that reads them from what is left over.
			segmentStrings.AddRange(GetZSegmentsER7(options));
			// Segments are joined with a carriage return only, with no trailing separator; for MSH
			// plus one SFT the result is "MSH...\rSFT...".
			return String.Join("\r", segmentStrings.ToArray());
		}

	}
}
