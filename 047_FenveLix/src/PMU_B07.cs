/*
 * Models the PMU^B07 message as typed segment properties and converts it between segment text and
 * objects. Parsing runs through ConsumeTextSegments, which takes segment strings from a shared
 * stack into SFT, UAC, EVN, STF, PRA and the CERTIFICATE groups in a per-version order, then
 * passes whatever is left to the Z-segment handler. GetER7 goes the other way, writing the filled
 * properties back out in a fixed order separated by carriage returns. A static string-to-bool map,
 * built once per type, is handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED, and
 * GetSegmentListForVersion reports the allowed segment IDs for each version.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Utilities;
using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;


namespace FenveLix {

	/// Request for or notification of a provider's privilege information. 
	[DataContract]
	public class PMU_B07 : AbstractMessage {

		/// <summary>
		/// Shared by every PMU_B07 instance. It is created and filled once in the static
		/// constructor and returned as is by MAP_OF_SEGMENT_TO_REQUIRED, so a change made through
		/// that property is seen by all instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


		/// <summary>
		/// Stamps the message type as PMU with trigger B07, but only when the inherited MSH already
		/// exists. With no MSH, nothing is created here and the instance stays untyped.
		/// </summary>
		public PMU_B07() {
			if (this.MSH != null) {
				this.MSH.MessageType = new MSG() {
					MessageCode = "PMU",
					TriggerEvent = "B07"
				};
			}
		}
		///<summary>
		/// SFT (Software Segment) comes after the MSH segment.
		///</summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field( HL7Version.v25, 2,  HL7Repeat.True,  HL7Required.False,  "SFT")]
		[HL7Field( HL7Version.v251, 2,  HL7Repeat.True,  HL7Required.False,  "SFT")]
		[HL7Field( HL7Version.v26, 2,  HL7Repeat.True,  HL7Required.False,  "SFT")]
		[HL7Field( HL7Version.v27, 2,  HL7Repeat.True,  HL7Required.False,  "SFT")]
		[HL7Field( HL7Version.v28, 2,  HL7Repeat.True,  HL7Required.False,  "SFT")]
		[HL7Field( HL7Version.v281, 2,  HL7Repeat.True,  HL7Required.False,  "SFT")]
		public SFT [] SFT { get; set; }

		///<summary>
		/// EVN (Event Type) follows the MSH segment and SFT for PMU_B07.
		///</summary>
		[DataMember]
		[PropertyClassification("EVN", 3)]
		[HL7Field( HL7Version.v25, 3,  HL7Repeat.False,  HL7Required.True,  "EVN")]
		[HL7Field( HL7Version.v251, 3,  HL7Repeat.False,  HL7Required.True,  "EVN")]
		[HL7Field( HL7Version.v26, 4,  HL7Repeat.False,  HL7Required.True,  "EVN")]
		[HL7Field( HL7Version.v27, 4,  HL7Repeat.False,  HL7Required.True,  "EVN")]
		[HL7Field( HL7Version.v28, 4,  HL7Repeat.False,  HL7Required.True,  "EVN")]
		[HL7Field( HL7Version.v281, 4,  HL7Repeat.False,  HL7Required.True,  "EVN")]
		public EVN EVN { get; set; }

		///<summary>
		/// STF (staff segment) follows the EVN segment.
		///</summary>
		[DataMember]
		[PropertyClassification("STF", 4)]
		[HL7Field( HL7Version.v25, 4,  HL7Repeat.False,  HL7Required.True,  "STF")]
		[HL7Field( HL7Version.v251, 4,  HL7Repeat.False,  HL7Required.True,  "STF")]
		[HL7Field( HL7Version.v26, 5,  HL7Repeat.False,  HL7Required.True,  "STF")]
		[HL7Field( HL7Version.v27, 5,  HL7Repeat.False,  HL7Required.True,  "STF")]
		[HL7Field( HL7Version.v28, 5,  HL7Repeat.False,  HL7Required.True,  "STF")]
		[HL7Field( HL7Version.v281, 5,  HL7Repeat.False,  HL7Required.True,  "STF")]
		public STF STF { get; set; }

		///<summary>
		/// PRA (practitioner detail) follows the STF segment.
		///</summary>
		[DataMember]
		[PropertyClassification("PRA", 5)]
		[HL7Field( HL7Version.v25, 5,  HL7Repeat.False,  HL7Required.False,  "PRA")]
		[HL7Field( HL7Version.v251, 5,  HL7Repeat.False,  HL7Required.False,  "PRA")]
		[HL7Field( HL7Version.v26, 6,  HL7Repeat.False,  HL7Required.False,  "PRA")]
		[HL7Field( HL7Version.v27, 6,  HL7Repeat.False,  HL7Required.False,  "PRA")]
		[HL7Field( HL7Version.v28, 6,  HL7Repeat.False,  HL7Required.False,  "PRA")]
		[HL7Field( HL7Version.v281, 6,  HL7Repeat.False,  HL7Required.False,  "PRA")]
		public PRA PRA { get; set; }

		///<summary>
		/// This is the CERTIFICATE structure.  Optional.
		///</summary>
		[DataMember]
		[PropertyClassification("CERTIFICATE", 6)]
		[HL7Field( HL7Version.v25, 6,  HL7Repeat.True,  HL7Required.False,  "CERTIFICATE_PMU_B07")]
		[HL7Field( HL7Version.v251, 6,  HL7Repeat.True,  HL7Required.False,  "CERTIFICATE_PMU_B07")]
		[HL7Field( HL7Version.v26, 7,  HL7Repeat.True,  HL7Required.False,  "CERTIFICATE_PMU_B07")]
		[HL7Field( HL7Version.v27, 7,  HL7Repeat.True,  HL7Required.False,  "CERTIFICATE_PMU_B07")]
		[HL7Field( HL7Version.v28, 7,  HL7Repeat.True,  HL7Required.False,  "CERTIFICATE_PMU_B07")]
		[HL7Field( HL7Version.v281, 7,  HL7Repeat.True,  HL7Required.False,  "CERTIFICATE_PMU_B07")]
		public CERTIFICATE_PMU_B07 [] CERTIFICATE { get; set; }

		///<summary>
		/// This is the UAC structure.  Optional.
		///</summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field( HL7Version.v27, 3,  HL7Repeat.False,  HL7Required.False,  "UAC")]
		[HL7Field( HL7Version.v28, 3,  HL7Repeat.False,  HL7Required.False,  "UAC")]
		[HL7Field( HL7Version.v281, 3,  HL7Repeat.False,  HL7Required.False,  "UAC")]
		public UAC UAC { get; set; }


		/// <summary>
		/// Reads segments off the stack in this version's fixed order: SFT, UAC from 2.6 on, EVN,
		/// STF, PRA, then the CERTIFICATE groups. Each step takes only what matches at the top,
		/// so moving a line changes what is read. A version not listed here matches no branch, and
		/// everything left is handed to the Z-segment step.
		/// </summary>
		internal override System.Collections.Generic.Stack<System.String> ConsumeTextSegments(System.Collections.Generic.Stack<System.String> availableData, HL7ParserOptions options) {
			// The branches are separate if statements rather than else-if, so each is tested in
			// turn against options.Version. All of them draw from the same stack that the
			// Z-segment step sees afterwards.
			if(HL7Version.v25 == options.Version) {
				// SFT goes through the array helper, so the property ends up as an SFT[] rather
				// than a single segment, and it is tried before anything else.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				// CERTIFICATE is a repeating group, not a single segment, so the group helper
				// parses it. In 2.5 and 2.5.1 there is no UAC step, because those versions list no
				// UAC.
				CERTIFICATE = this.ProcessGroupArray<CERTIFICATE_PMU_B07>(availableData, options, "CERTIFICATE");
			}
			// Same five steps as 2.5. The 2.5.1 HL7Field positions also match 2.5, with EVN at 3
			// and STF at 4.
			if(HL7Version.v251 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				CERTIFICATE = this.ProcessGroupArray<CERTIFICATE_PMU_B07>(availableData, options, "CERTIFICATE");
			}
			// From 2.6 on, UAC is tried right after SFT and before EVN. That is why the HL7Field
			// positions of EVN, STF, PRA and CERTIFICATE each rise by one: EVN goes from 3 in 2.5
			// to 4, and CERTIFICATE from 6 to 7.
			if(HL7Version.v26 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				CERTIFICATE = this.ProcessGroupArray<CERTIFICATE_PMU_B07>(availableData, options, "CERTIFICATE");
			}
			// 2.7, 2.8 and 2.8.1 below repeat the 2.6 step order exactly.
			if(HL7Version.v27 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				CERTIFICATE = this.ProcessGroupArray<CERTIFICATE_PMU_B07>(availableData, options, "CERTIFICATE");
			}
			if(HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				CERTIFICATE = this.ProcessGroupArray<CERTIFICATE_PMU_B07>(availableData, options, "CERTIFICATE");
			}
			if(HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				CERTIFICATE = this.ProcessGroupArray<CERTIFICATE_PMU_B07>(availableData, options, "CERTIFICATE");
			}
			// If there's any data remaining, peel off zsegments from the bottom.
			if(availableData != null && availableData.Count > 0) {
				// Runs only when segments remain after the version step. This includes the case
				// where no branch matched and the whole stack is still there.
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the same stack instance that was passed in, so the caller sees whatever the
			// steps above left in it.
			return availableData;
		}

		/// <summary>
		/// Returns the static map itself, not a copy, so code in the base class reaches this type's
		/// shared map through this override.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Picks a fixed list by exact version match. A fresh array is built on every call, so a
		/// caller that modifies the result does not affect later calls.
		/// </summary>
		public override string [] GetSegmentListForVersion(HL7Version version) {
			// Each list gives the segment IDs this message may contain for one version. In 2.8
			// and 2.8.1 PRT sits between ROL and UAC, and UAC first appears in 2.6.
			if(HL7Version.v25 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "ROL",
				};
			} else if(HL7Version.v251 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "ROL",
				};
			} else if(HL7Version.v26 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "ROL",  "UAC",
				};
			} else if(HL7Version.v27 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "ROL",  "UAC",
				};
			} else if(HL7Version.v28 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "ROL",  "PRT",  "UAC",
				};
			} else if(HL7Version.v281 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "ROL",  "PRT",  "UAC",
				};
			}
			// Any version other than the six above gets an empty array rather than null.
			return new string[0];
		}

		/// <summary>
		/// A constant type name, the same for every instance and independent of what MSH holds.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get { 
				return "PMU_B07";
			}
		}

		

		/// <summary>
		/// The runtime runs this once, before the first instance is created or a static member is
		/// used, so the map is filled before any instance can read it.
		/// </summary>
		static PMU_B07() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			
			// The map is filled from the PMU_B07 type itself. Passing a different type here would
			// give this message another type's data.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PMU_B07));
		}
        
        /// <summary>
        /// Writes MSH, SFT, UAC, EVN, STF, PRA, CERTIFICATE, then Z segments, skipping any null
        /// single segment and any null or empty array. UAC is written whenever it is set, because
        /// no version check happens here. Example: with MSH, EVN and STF set, everything else null
        /// and no Z segments, the result is the MSH text, CR, the EVN text, CR, the STF text, with
        /// no trailing CR.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds one string per segment or group. The final Join puts a CR only between
            // entries, so an empty list yields an empty string.
            List<string> m = new List<string>();
            if (this.MSH != null)
            {
                m.Add(this.MSH.GetER7(options));
            }

            // Processing Arrays
            if (this.SFT != null && this.SFT.Length > 0)
            {
                // Each SFT element becomes its own entry, in array order.
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    m.Add(this.SFT[i].GetER7(options));
                }
            }

            // UAC is placed after SFT and before EVN, the same position the 2.6-and-later parse
            // branches read it from.
            if (this.UAC != null)
            {
            	m.Add(this.UAC.GetER7(options));
            }

            if (this.EVN != null)
            {
                m.Add(this.EVN.GetER7(options));
            }

            if (this.STF != null)
            {
                m.Add(this.STF.GetER7(options));
            }

            if (this.PRA != null)
            {
                m.Add(this.PRA.GetER7(options));
            }

            // Processing Arrays
            if (this.CERTIFICATE != null && this.CERTIFICATE.Length > 0)
            {
                // Each CERTIFICATE group is rendered by its own GetER7 and added as one entry, in
                // array order.
                for (int i = 0; i < this.CERTIFICATE.Length; i++)
                {
                    m.Add(this.CERTIFICATE[i].GetER7(options));
                }
            }

            // Z segments are appended after every standard segment.
            m.AddRange(this.GetZSegmentsER7(options));

            // Messages are delimited by Carriage Returns
            return String.Join("\r", m.ToArray());
        }

		}
}
