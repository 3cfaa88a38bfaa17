/*
 * Models one patient group of an HL7 OUL^R22 message as a data-contract object. It holds a PID
 * segment, an optional PD1, repeating NTE, OBX, PRT and ARV segments, and nested VISIT and
 * PATIENT_OBSERVATION groups. CanConsume checks whether the next text segment can open this group.
 * ConsumeTextSegmentsForGroup then pops segments off a shared stack in a fixed member order, and
 * GetER7 walks the same members in the same order to rebuild ER7 text. Each member's position,
 * repetition and required flag per version comes from its HL7Field attributes, which the static
 * constructor gathers once per type into a static map.
 */
#pragma warning disable 1591

namespace FenveLix {
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using TorveNor.Design.Properties;
	using WelriFen;
	using FenveLix;
	using WelriFen.DataTypes;
	
	
	[DataContract]public class PATIENT_OUL_R22 : AbstractGroup {

		/// <summary>
		/// Shared by every instance of this class rather than held per message. It is filled once
		/// in the static constructor and handed out through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// PID is marked required and non-repeating in all six listed versions. Its position is 5
		/// in v2.5 and v2.5.1 and moves to 6 from v2.6 onward.
		/// </summary>
		[DataMember][PropertyClassification("5 PID", 5)]		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public FenveLix.PID PID { get; set; }
		/// <summary>
		/// PD1 is optional and single in every listed version, at position 6 up to v2.5.1 and 7
		/// afterwards.
		/// </summary>
		[DataMember][PropertyClassification("6 PD1", 6)]		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		public FenveLix.PD1 PD1 { get; set; }
		/// <summary>
		/// NTE is optional and repeating in every listed version, so it is stored as an array and
		/// stays null when no NTE segment was parsed or set.
		/// </summary>
		[DataMember][PropertyClassification("3 NTE", 3)]		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public FenveLix.NTE[] NTE { get; set; }
		/// <summary>
		/// The OBX flags depend on the version. It is optional and repeating in v2.5, v2.5.1 and
		/// v2.6, but single and required in v2.7, v2.8 and v2.8.1. The property stays an array, so
		/// one shape serves every version.
		/// </summary>
		[DataMember][PropertyClassification("9 OBX", 9)]		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		public FenveLix.OBX[] OBX { get; set; }

		/// <summary>
		/// VISIT is a nested group rather than a segment, so parsing goes through
		/// ProcessGroupArray. Only the v2.7 and v2.8 attributes mark it as repeating, yet the
		/// property is always an array.
		/// </summary>
		[DataMember][PropertyClassification("10 VISIT", 10)]		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R22")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "VISIT_OUL_R22")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "VISIT_OUL_R22")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R22")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R22")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R22")]
		public FenveLix.VISIT_OUL_R22[] VISIT {get;set;}

		/// <summary>
		/// PRT has attributes only for v2.7 and later. Earlier versions declare no position or
		/// flags for it.
		/// </summary>
		[DataMember][PropertyClassification("8 PRT", 8)]		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public FenveLix.PRT[] PRT { get; set; }

		/// <summary>
		/// PATIENT_OBSERVATION is declared only for v2.7, v2.8 and v2.8.1, as an optional repeating
		/// group.
		/// </summary>
		[DataMember][PropertyClassification("10 PATIENT_OBSERVATION", 10)]		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OUL_R22")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OUL_R22")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OUL_R22")]
		public FenveLix.PATIENT_OBSERVATION_OUL_R22[] PATIENT_OBSERVATION {get;set;}
		/// <summary>
		/// ARV is declared only for v2.8 and v2.8.1.
		/// </summary>
		[DataMember][PropertyClassification("9 ARV", 9)]		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ARV")]
		public FenveLix.ARV[] ARV { get; set; }
		
		/// <summary>
		/// Each call takes from the top of the same stack, so the order PID, PD1, NTE, OBX, VISIT,
		/// PRT, PATIENT_OBSERVATION, ARV decides which member is offered each segment, and
		/// reordering would shift segments to the wrong member. Segment members pass their segment
		/// code, and groups pass the same keys that CanConsume asks IsRequired about.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
		this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
		this.VISIT = this.ProcessGroupArray<VISIT_OUL_R22>(availableData, options, "VISIT");
		this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		this.PATIENT_OBSERVATION = this.ProcessGroupArray<PATIENT_OBSERVATION_OUL_R22>(availableData, options, "PATIENT_OBSERVATION");
		this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}
 		/// <summary>
 		/// Decides from the first pending segment's text alone whether this group can start here,
 		/// walking members in parse order. At each member the answer is settled once the member is
 		/// required for options.Version or the text starts with its code, compared
 		/// case-insensitively. The result is true only on a match. For example, with PID required,
 		/// "PD1|..." gives false at the first step and "pid|..." gives true.
 		/// </summary>
 		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
  		bool startsWithPid = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
		if (IsRequired("PID", options.Version) || startsWithPid) { return startsWithPid;
		} else { bool startsWithPd1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
		if (IsRequired("PD1", options.Version) || startsWithPd1) { return startsWithPd1;
		} else { bool startsWithNte = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
		if (IsRequired("NTE", options.Version) || startsWithNte) { return startsWithNte;
		} else { bool startsWithObx = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
		if (IsRequired("OBX", options.Version) || startsWithObx) { return startsWithObx;
		} else { VISIT_OUL_R22 visitGroup = new VISIT_OUL_R22();
		bool visitGroupStatus = visitGroup.CanConsume(availableData, options);
		if (IsRequired("VISIT", options.Version) || visitGroupStatus) { return visitGroupStatus;
		} else { bool startsWithPrt = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
		if (IsRequired("PRT", options.Version) || startsWithPrt) { return startsWithPrt;
		} else { PATIENT_OBSERVATION_OUL_R22 observationGroup = new PATIENT_OBSERVATION_OUL_R22();
		bool observationGroupStatus = observationGroup.CanConsume(availableData, options);
		if (IsRequired("PATIENT_OBSERVATION", options.Version) || observationGroupStatus) { return observationGroupStatus;
		} else { bool startsWithArv = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
		if (IsRequired("ARV", options.Version) || startsWithArv) { return startsWithArv;
		} else return false;
		}
		}
		}
		}
		}
		}
		}
		}
  		/// <summary>
  		/// Gives the base class the one shared static map, so every instance reads the same flags.
  		/// </summary>
  		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{ get { return SEGMENT_VERSION_REQUIRED_MAP; }}
		/// <summary>
		/// Always "PATIENT", whatever the version or contents.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "PATIENT";
			}
		}

		/// <summary>
		/// Runs once, before the type is first used, so the map is ready before any instance reads
		/// it. Passing typeof(PATIENT_OUL_R22) makes this class's attributes its source.
		/// </summary>
		static PATIENT_OUL_R22() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			 SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OUL_R22));
		}
		
		/// <summary>
		/// Rebuilds text in the same member order used for parsing, so parsed content comes back
		/// out in its original order. Null members are skipped and null or empty text is dropped,
		/// so no blank segments appear. For example, a PID, no PD1 and two NTEs yield
		/// "PID…\rNTE…\rNTE…". With nothing to emit, the join returns "".
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {

        List<string> segmentStrings = new List<string>();
;

        if (this.PID != null)
        {
        string temp_PID = this.PID.GetER7(options);
        if (!string.IsNullOrEmpty(temp_PID))
        {
        segmentStrings.Add(temp_PID);
        }
        }

        if (this.PD1 != null)
        {
        string temp_PD1 = this.PD1.GetER7(options);
        if (!string.IsNullOrEmpty(temp_PD1))
        {
        segmentStrings.Add(temp_PD1);
        }
        }

        // Null and zero-length arrays are both skipped. Elements are appended in index order.
        if (this.NTE != null && this.NTE.Length > 0)
        {
        for(int g=0; g < this.NTE.Length; g++)
            {
        string temp_NTE = this.NTE[g].GetER7(options);
        if (!string.IsNullOrEmpty(temp_NTE))
        {
        segmentStrings.Add(temp_NTE);
        }
            }
        }

        if (this.OBX != null && this.OBX.Length > 0)
        {
        for(int h=0; h < this.OBX.Length; h++)
            {
        string temp_OBX = this.OBX[h].GetER7(options);
        if (!string.IsNullOrEmpty(temp_OBX))
        {
        segmentStrings.Add(temp_OBX);
        }
            }
        }

        if (this.VISIT != null && this.VISIT.Length > 0)
        {
        for(int i=0; i < this.VISIT.Length; i++)
            {
        // Each group's whole text is added as one entry, so whatever segments it contains stay
        // together at this point in the output.
        string temp_VISIT = this.VISIT[i].GetER7(options);
        if (!string.IsNullOrEmpty(temp_VISIT))
        {
        segmentStrings.Add(temp_VISIT);
        }
            }
        }

        if (this.PRT != null && this.PRT.Length > 0)
        {
        for(int j=0; j < this.PRT.Length; j++)
            {
        string temp_PRT = this.PRT[j].GetER7(options);
        if (!string.IsNullOrEmpty(temp_PRT))
        {
        segmentStrings.Add(temp_PRT);
        }
            }
        }

        if (this.PATIENT_OBSERVATION != null && this.PATIENT_OBSERVATION.Length > 0)
        {
        for(int k=0; k < this.PATIENT_OBSERVATION.Length; k++)
            {
        string temp_PATIENT_OBSERVATION = this.PATIENT_OBSERVATION[k].GetER7(options);
        if (!string.IsNullOrEmpty(temp_PATIENT_OBSERVATION))
        {
        segmentStrings.Add(temp_PATIENT_OBSERVATION);
        }
            }
        }

        if (this.ARV != null && this.ARV.Length > 0)
        {
        for(int l=0; l < this.ARV.Length; l++)
            {
        string temp_ARV = this.ARV[l].GetER7(options);
        if (!string.IsNullOrEmpty(temp_ARV))
        {
        segmentStrings.Add(temp_ARV);
        }
            }
        }
            // "\r" goes only between entries, with none after the last one.
            return string.Join("\r", segmentStrings.ToArray());
        }

	}
}
