/*
 * Handles the PMU^B08 message. The constructor stamps the message type, ConsumeTextSegments fills
 * SFT, UAC, EVN, STF, PRA and a CER array from a stack of segment strings in a per-version order,
 * and GetER7 writes those properties back as carriage-return-separated text. CER is read with the
 * same array helper used for SFT, not with a group helper. Stack entries left after the version
 * step go to the Z-segment handler. A static dictionary built in the static constructor is shared
 * by all instances and reached through MAP_OF_SEGMENT_TO_REQUIRED, while GetSegmentListForVersion
 * lists the allowed IDs per version.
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
	public class PMU_B08 : AbstractMessage {

		/// <summary>
		/// One dictionary for the whole PMU_B08 type, filled in the static constructor.
		/// MAP_OF_SEGMENT_TO_REQUIRED returns this exact object, so it is shared state across
		/// instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


		/// <summary>
		/// Sets the message type to PMU with trigger B08 only if the inherited MSH is non-null.
		/// Otherwise the constructor does nothing.
		/// </summary>
		public PMU_B08() {
			if (this.MSH != null) {
				this.MSH.MessageType = new MSG() {
					MessageCode = "PMU",
					TriggerEvent = "B08"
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
		/// EVN (Event Type) follows the MSH segment and SFT for PMU_B08.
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
		/// This is the CER structure.  Optional.
		///</summary>
		[DataMember]
		[PropertyClassification("CER", 6)]
		[HL7Field( HL7Version.v25, 6,  HL7Repeat.True,  HL7Required.False,  "CER")]
		[HL7Field( HL7Version.v251, 6,  HL7Repeat.True,  HL7Required.False,  "CER")]
		[HL7Field( HL7Version.v26, 7,  HL7Repeat.True,  HL7Required.False,  "CER")]
		[HL7Field( HL7Version.v27, 7,  HL7Repeat.True,  HL7Required.False,  "CER")]
		[HL7Field( HL7Version.v28, 7,  HL7Repeat.True,  HL7Required.False,  "CER")]
		[HL7Field( HL7Version.v281, 7,  HL7Repeat.True,  HL7Required.False,  "CER")]
		public CER [] CER { get; set; }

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
		/// STF, PRA, then repeated CER. Reordering these lines changes what gets matched. For a
		/// version not listed, no branch runs, and all remaining data goes to the Z-segment step.
		/// </summary>
		internal override System.Collections.Generic.Stack<System.String> ConsumeTextSegments(System.Collections.Generic.Stack<System.String> availableData, HL7ParserOptions options) {
			// Each version has its own if block. Because each compares against one version,
			// options.Version selects which block pulls from the stack, and an unlisted version
			// pulls nothing.
			if(HL7Version.v25 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				// CER is the last step in every branch and, like SFT, comes back as an array.
				this.CER = this.PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
			}
			// 2.5.1 uses the 2.5 steps unchanged, with no UAC read.
			if(HL7Version.v251 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				this.CER = this.PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
			}
			// 2.6 puts the UAC step between SFT and EVN. This matches the HL7Field data, where UAC
			// takes position 3 and EVN moves from 3 to 4, STF from 4 to 5, PRA from 5 to 6 and CER
			// from 6 to 7.
			if(HL7Version.v26 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				this.CER = this.PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
			}
			// The 2.7, 2.8 and 2.8.1 branches use the 2.6 order line for line.
			if(HL7Version.v27 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				this.CER = this.PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
			}
			if(HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				this.CER = this.PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
			}
			if(HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
				this.PRA = this.PopSegmentParseAndCheckRequired<PRA>(availableData, options, "PRA");
				this.CER = this.PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
			}
			// If there's any data remaining, peel off zsegments from the bottom.
			if(availableData != null && availableData.Count > 0) {
				// Called only for a non-null, non-empty stack. When no version branch ran, every
				// segment after MSH reaches this call.
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The caller gets back the same stack object it passed in, holding whatever was not
			// consumed above.
			return availableData;
		}

		/// <summary>
		/// Hands the shared static dictionary to the base class by reference, not as a copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns a new array on each call, chosen by exact version match.
		/// </summary>
		public override string [] GetSegmentListForVersion(HL7Version version) {
			// Each list gives the segment IDs for one version. Unlike B07, B08
			// carries bare CER segments with no ROL or PRT, and UAC appears from 2.6 on.
			if(HL7Version.v25 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",
				};
			} else if(HL7Version.v251 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",
				};
			} else if(HL7Version.v26 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "UAC",
				};
			} else if(HL7Version.v27 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "UAC",
				};
			} else if(HL7Version.v28 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "UAC",
				};
			} else if(HL7Version.v281 == version) {
				return new string [] {
					"MSH",  "SFT",  "EVN",  "STF",  "PRA",  "CER",  "UAC",
				};
			}
			// Versions other than the six listed return an empty array, never null.
			return new string[0];
		}

		/// <summary>
		/// Fixed name for this message type, returned the same for every instance.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get { 
				return "PMU_B08";
			}
		}

		

		/// <summary>
		/// Runs once per type, before first use, so the dictionary exists and is filled before any
		/// instance reads MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PMU_B08() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			
			// The map is filled from typeof(PMU_B08). Copying this line from another message
			// without changing the type would load that message's data instead.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PMU_B08));
		}
        
        /// <summary>
        /// Output order is MSH, SFT, UAC, EVN, STF, PRA, CER, then Z segments, regardless of the
        /// version in options. Null segments and null or empty arrays are left out. Example: with
        /// MSH set, two CER segments and nothing else, the list holds three entries and the result
        /// is MSH, CR, first CER, CR, second CER, plus any Z segments after another CR.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // One entry per written segment. Joining with CR places separators only between
            // entries, so no CR trails the last one.
            List<string> m = new List<string>();
            if (this.MSH != null)
            {
                m.Add(this.MSH.GetER7(options));
            }

            // Processing Arrays
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    m.Add(this.SFT[i].GetER7(options));
                }
            }

            // UAC is written right after SFT, mirroring where the 2.6-and-later branches read it.
            // A UAC set on a 2.5 message is still written.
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
            if (this.CER != null && this.CER.Length > 0)
            {
                // Each CER element is written as its own entry, keeping array order.
                for (int i = 0; i < this.CER.Length; i++)
                {
                    m.Add(this.CER[i].GetER7(options));
                }
            }

            // Z segments always come after the CER entries.
            m.AddRange(this.GetZSegmentsER7(options));

            // Messages are delimited by Carriage Returns
            return String.Join("\r", m.ToArray());
        }

		}
}
