/*
 * Models the RPI/I04 message as segment and group properties, and converts it between segment text
 * and objects. Parsing runs through ConsumeTextSegments. It pops segment lines off a stack in a
 * version-specific order, fills the properties, passes any leftovers to the Z-segment reader and
 * returns what remains. Writing runs through GetER7, which emits each filled property in a fixed
 * order and joins the results with carriage returns. A static map from segment name to required
 * flag is built once from this type and shared by all instances through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix {
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Linq;
	using WelriFen.DataTypes;
	using TorveNor;
	using TorveNor.Design.Properties;
	
	/// <summary>
	/// Each property carries one HL7Field attribute per version in which it exists, giving a
	/// number, a repeat flag and a required flag; SFT exists only from v25 and UAC only from v26.
	/// The PropertyClassification number equals the number given for the earliest version listing
	/// that property, for example PID 11 for v23 and SFT 2 for v25. GUARANTOR_INSURANCE is flagged
	/// repeating in v23, v25, v28 and v281 and non-repeating in the others, yet it stays an array
	/// and is read with ProcessGroupArray in every version. PROVIDER is flagged required only in
	/// v231.
	/// </summary>
	[DataContract]
	public class RPI_I04 :AbstractMessage {

		/// <summary>
		/// Created and filled once by the static constructor and shared by every instance, which
		/// reads it only through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Stamps message code RPI and trigger event I04 onto the header, but only if MSH already
		/// exists when this body runs; if it is null here, this constructor sets no type.
		/// </summary>
		public RPI_I04() {

			if (this.MSH != null) {
				this.MSH.MessageType = new MSG() { MessageCode = "RPI", TriggerEvent = "I04" };
			}
		}


		/// <summary>
		/// MSA
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		/// <summary>
		/// PROVIDER
		/// </summary>
		[DataMember]
		[PropertyClassification("PROVIDER", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I04")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RPI_I04")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I04")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I04")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I04")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I04")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I04")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I04")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPI_I04")]
		public PROVIDER_RPI_I04[] PROVIDER { get; set; }

		/// <summary>
		/// PID
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		/// NK1
		/// </summary>
		[DataMember]
		[PropertyClassification("NK1", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "NK1")]
		public NK1[] NK1 { get; set; }

		/// <summary>
		/// GUARANTOR_INSURANCE
		/// </summary>
		[DataMember]
		[PropertyClassification("GUARANTOR_INSURANCE", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I04")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I04")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I04")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I04")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I04")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I04")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I04")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I04")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RPI_I04")]
		public GUARANTOR_INSURANCE_RPI_I04[] GUARANTOR_INSURANCE { get; set; }

		/// <summary>
		/// NTE
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 35)]
		[HL7Field(HL7Version.v23, 35, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// SFT
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// UAC
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }


		/// <summary>
		/// Reads this message from a stack whose top holds the next unread segment line. Each call
		/// below consumes from the top, so the call order must match the segment order in the text;
		/// swapping two calls would make each helper see the wrong segment. At most one version
		/// branch matches, since each compares options.Version with a distinct value. For a version
		/// none of them matches, no property is assigned and only the Z-segment step runs.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			// v23, v231 and v24 read the same sequence: MSA, the PROVIDER groups, PID, any NK1
			// lines, the GUARANTOR_INSURANCE groups and any NTE lines. Single segments use
			// PopSegmentParseAndCheckRequired, repeating ones its Array form, and groups
			// ProcessGroupArray, each keyed by the segment or group name.
			if (HL7Version.v23 == options.Version) {
this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
PROVIDER = this.ProcessGroupArray<PROVIDER_RPI_I04>(availableData, options, "PROVIDER");
this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I04>(availableData, options, "GUARANTOR_INSURANCE");
this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if (HL7Version.v231 == options.Version) {
this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
PROVIDER = this.ProcessGroupArray<PROVIDER_RPI_I04>(availableData, options, "PROVIDER");
this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I04>(availableData, options, "GUARANTOR_INSURANCE");
this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if (HL7Version.v24 == options.Version) {
this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
PROVIDER = this.ProcessGroupArray<PROVIDER_RPI_I04>(availableData, options, "PROVIDER");
this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I04>(availableData, options, "GUARANTOR_INSURANCE");
this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// From 2.5 on, SFT is also read. It is popped first, right after MSH.
			if (HL7Version.v25 == options.Version) {
// SFT uses the Array helper, so zero or more SFT lines may sit between MSH and MSA.
this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
PROVIDER = this.ProcessGroupArray<PROVIDER_RPI_I04>(availableData, options, "PROVIDER");
this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I04>(availableData, options, "GUARANTOR_INSURANCE");
this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if (HL7Version.v251 == options.Version) {
this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
PROVIDER = this.ProcessGroupArray<PROVIDER_RPI_I04>(availableData, options, "PROVIDER");
this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I04>(availableData, options, "GUARANTOR_INSURANCE");
this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// From v26 on, UAC is popped between SFT and MSA; the rest of the sequence matches v25
			// and v251.
			if (HL7Version.v26 == options.Version) {
this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
PROVIDER = this.ProcessGroupArray<PROVIDER_RPI_I04>(availableData, options, "PROVIDER");
this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I04>(availableData, options, "GUARANTOR_INSURANCE");
this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if (HL7Version.v27 == options.Version) {
this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
PROVIDER = this.ProcessGroupArray<PROVIDER_RPI_I04>(availableData, options, "PROVIDER");
this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I04>(availableData, options, "GUARANTOR_INSURANCE");
this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if (HL7Version.v28 == options.Version) {
this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
PROVIDER = this.ProcessGroupArray<PROVIDER_RPI_I04>(availableData, options, "PROVIDER");
this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I04>(availableData, options, "GUARANTOR_INSURANCE");
this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if (HL7Version.v281 == options.Version) {
this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
PROVIDER = this.ProcessGroupArray<PROVIDER_RPI_I04>(availableData, options, "PROVIDER");
this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RPI_I04>(availableData, options, "GUARANTOR_INSURANCE");
this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// Lines left after the standard segments go to the Z-segment reader. The null check
			// keeps a null stack from reaching it, and an empty stack skips the call.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack instance is returned, shortened by everything consumed, so the caller
			// can see what no step used.
			return availableData;
		}


		/// <summary>
		/// Hands the base class the shared static map rather than a per-instance copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the allowed segment names for a version as a new array on each call, so callers
		/// may modify the result, and returns an empty array for a version not listed. The group
		/// names PROVIDER and GUARANTOR_INSURANCE never appear. The list instead holds PRD, CTD,
		/// GT1, IN1, IN2 and IN3, none of which is a property of this class.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version) {
			// v23, v231 and v24 share one list of eleven names, starting with MSH and ending with
			// NTE.
			if (HL7Version.v23 == version) {
				return new string[] {
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"NTE"
				};
			} else
			if (HL7Version.v231 == version) {
				return new string[] {
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"NTE"
				};
			} else
			if (HL7Version.v24 == version) {
				return new string[] {
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"NTE"
				};
			} else
			if (HL7Version.v25 == version) {
				// v25 and v251 append SFT after NTE, giving twelve names. In this list SFT comes
				// last, while parsing and writing place it right after MSH.
				return new string[] {
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"NTE",
					"SFT"
				};
			} else
			if (HL7Version.v251 == version) {
				return new string[] {
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"NTE",
					"SFT"
				};
			} else
			if (HL7Version.v26 == version) {
				// v26 through v281 also append UAC after SFT, giving thirteen names.
				return new string[] {
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"NTE",
					"SFT",
					"UAC"
				};
			} else
			if (HL7Version.v27 == version) {
				return new string[] {
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"NTE",
					"SFT",
					"UAC"
				};
			} else
			if (HL7Version.v28 == version) {
				return new string[] {
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"NTE",
					"SFT",
					"UAC"
				};
			} else
			if (HL7Version.v281 == version) {
				return new string[] {
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"PID",
					"NK1",
					"GT1",
					"IN1",
					"IN2",
					"IN3",
					"NTE",
					"SFT",
					"UAC"
				};
			} else
			return new string[0];

		}

		/// <summary>
		/// Fixed structure name, the same text as the class name and as the code and trigger set in
		/// the constructor joined by an underscore.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get { return "RPI_I04"; }
		}

#region Parseable
		/// <summary>
		/// Runs once, before the type is first used, so SEGMENT_VERSION_REQUIRED_MAP is populated
		/// before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static RPI_I04() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The dictionary is created first and then handed in together with typeof(RPI_I04), so
			// the setup routine works on the very instance the field holds.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RPI_I04));

		}




		/// <summary>
		/// Segments are written in a fixed order: MSH, SFT, UAC, MSA, PROVIDER, PID, NK1,
		/// GUARANTOR_INSURANCE, NTE, then Z segments. A null member, or an empty array,
		/// is skipped without leaving a placeholder line. If every member is null and there are no
		/// Z segments, the result is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
	        // Collects one string per emitted member, in output order.
	        var l = new List<string>();

			if (this.MSH != null) {
				l.Add(this.MSH.GetER7(options));
			}
			// Repeating members add one entry per element, in array order; a null array and a
			// zero-length array both add nothing.
			if (this.SFT != null && this.SFT.Length != 0) {
				for(int i = 0; i < this.SFT.Length; i++) {
					l.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null) {
				l.Add(this.UAC.GetER7(options));
			}
			if (this.MSA != null) {
				l.Add(this.MSA.GetER7(options));
			}
			// Each PROVIDER group adds whatever text its own GetER7 returns as a single list
			// entry; GUARANTOR_INSURANCE below works the same way.
			if (PROVIDER != null && PROVIDER.Length != 0) {
				for(int i = 0; i < PROVIDER.Length; i++) {
					l.Add(PROVIDER[i].GetER7(options));
				}
			}
			if (this.PID != null) {
				l.Add(this.PID.GetER7(options));
			}
			if (this.NK1 != null && this.NK1.Length != 0) {
				for(int i = 0; i < this.NK1.Length; i++) {
					l.Add(this.NK1[i].GetER7(options));
				}
			}
			if (GUARANTOR_INSURANCE != null && GUARANTOR_INSURANCE.Length != 0) {
				for(int i = 0; i < GUARANTOR_INSURANCE.Length; i++) {
					l.Add(GUARANTOR_INSURANCE[i].GetER7(options));
				}
			}
			if (this.NTE != null && this.NTE.Length != 0) {
				for(int i = 0; i < this.NTE.Length; i++) {
					l.Add(this.NTE[i].GetER7(options));
				}
			}

			// Z segments always come last, after NTE, whatever else was present; GetZSegmentsER7
			// decides what, if anything, they add.
			l.AddRange(this.GetZSegmentsER7(options));

	        // Entries are separated by a carriage return, with none after the last. For example,
	        // MSH, MSA and PID alone give three texts joined by two separators.
	        return String.Join("\r",l.ToArray());
		}
#endregion
	}
}
