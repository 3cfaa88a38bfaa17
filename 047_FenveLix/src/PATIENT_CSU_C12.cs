/*
 * Models one patient group of a v2.3 message: a PID segment, an optional PD1, repeating NTE notes,
 * repeating VISIT groups, a CSR segment and repeating STUDY_PHASE groups. The parser first calls
 * CanConsume to ask whether the next text line can open this group, then calls
 * ConsumeTextSegmentsForGroup to fill the members from the shared stack of segment lines. GetER7
 * writes the members back out in that same order. A static map is built once for the type from the
 * attributes and is shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix
{
    /// <summary>
    /// Each member carries an HL7Field attribute giving the version, the position, whether it
    /// repeats and whether it is required. The static constructor reads these attributes into the
    /// shared map.
    /// </summary>
    [DataContract]
	public class PATIENT_CSU_C12 : AbstractGroup
	{

		/// <summary>
		/// For every version field, indicates whether the field is required in that version.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Segment: PID
		/// </summary>
		[DataMember]
		[PropertyClassification("3 PID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]		
		public PID PID { get; set; }//PID

		/// <summary>
		/// Segment: PD1
		/// </summary>
		[DataMember]
		[PropertyClassification("5 PD1", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]		
		public PD1 PD1 { get; set; }//PD1

		/// <summary>
		/// Segment: NTE
		/// </summary>
		[DataMember]
		[PropertyClassification("9 NTE", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NTE")]		
		public NTE[] NTE { get; set; }//NTE

		/// <summary>
		/// Group: VISIT_CSU_C12
		/// </summary>
		[DataMember]
		[PropertyClassification("12 VISIT", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "VISIT_CSU_C12")]		
		public VISIT_CSU_C12[] VISIT { get; set; }//VISIT_CSU_C12

		/// <summary>
		/// Segment: CSR
		/// </summary>
		[DataMember]
		[PropertyClassification("18 CSR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.True, "CSR")]		
		public CSR CSR { get; set; }//CSR

		/// <summary>
		/// Group: STUDY_PHASE_CSU_C12
		/// </summary>
		[DataMember]
		[PropertyClassification("19 STUDY_PHASE", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.True, "STUDY_PHASE_CSU_C12")]		
		public STUDY_PHASE_CSU_C12[] STUDY_PHASE { get; set; }//STUDY_PHASE_CSU_C12

		/// <summary>
		/// Members are filled in declaration order, and each call gets the stack after the previous
		/// call has worked on it. Moving a line here changes which segment each member is offered.
		/// VISIT and STUDY_PHASE go through ProcessGroupArray because they are nested groups, not
		/// single segments.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
			PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VISIT = this.ProcessGroupArray<VISIT_CSU_C12>(availableData, options, "VISIT");
			CSR = this.PopSegmentParseAndCheckRequired<CSR>(availableData, options, "CSR");
			STUDY_PHASE = this.ProcessGroupArray<STUDY_PHASE_CSU_C12>(availableData, options, "STUDY_PHASE");
		}

		/// <summary>
		/// Members are checked in order, and the method stops at the first member whose prefix
		/// matches or that IsRequired reports as required for options.Version. For example, with
		/// "PD1|..." and PID not reported required, the PID check falls through and the PD1 check
		/// returns true. If PID is reported required, "PD1|..." returns false at the first check.
		/// The prefix test ignores case, so "pid|" also matches.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (startsWithPID == true || IsRequired("PID", options.Version) == true) {return startsWithPID;}
			bool startsWithPD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if (startsWithPD1 == true || IsRequired("PD1", options.Version) == true) {return startsWithPD1;}
			bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (startsWithNTE == true || IsRequired("NTE", options.Version) == true) {return startsWithNTE;}
			// A nested group cannot be recognised by a three-letter prefix, so a throwaway
			// instance is made only to ask its own CanConsume.
			VISIT_CSU_C12 tempVISIT = new VISIT_CSU_C12();
			bool canConsumeVISIT = tempVISIT.CanConsume(availableData, options);
			if (canConsumeVISIT == true || IsRequired("VISIT", options.Version) == true) {return canConsumeVISIT;}
			bool startsWithCSR = availableData.StartsWith("CSR", StringComparison.OrdinalIgnoreCase);
			if (startsWithCSR == true || IsRequired("CSR", options.Version) == true) {return startsWithCSR;}
			STUDY_PHASE_CSU_C12 tempSTUDY_PHASE = new STUDY_PHASE_CSU_C12();
			bool canConsumeSTUDY_PHASE = tempSTUDY_PHASE.CanConsume(availableData, options);
			if (canConsumeSTUDY_PHASE == true || IsRequired("STUDY_PHASE", options.Version) == true) {return canConsumeSTUDY_PHASE;}
			// This is reached only when no member matched and none was reported required.
			return false;
		}
        		
		protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "PATIENT";
			}
		}
		/// <summary>
		/// Runs once per type before first use, so every instance reads the same filled map.
		/// </summary>
		static PATIENT_CSU_C12()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_CSU_C12));
		}

		/// <summary>
		/// Members that are null or give an empty string are skipped, so no blank lines appear. For
		/// example, PID giving "PID|a", PD1 null and NTE giving "NTE|b" and "" produce
		/// "PID|a\rNTE|b". If every member is null or empty, the result is an empty string.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			List<String> elements = new List<String>();
			if (PID != null) {
				String tempERXString = PID.GetER7(options);
				if (!String.IsNullOrEmpty(tempERXString))
				{
					elements.Add(tempERXString);
				}
			}
			if (PD1 != null) {
				String tempERXString = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(tempERXString))
				{
					elements.Add(tempERXString);
				}
			}
			if (NTE != null && NTE.Length > 0) {
				for (int i = 0; i < NTE.Length; i++) {
					string tempERXString = NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			if (VISIT != null && VISIT.Length > 0) {
				for (int i = 0; i < VISIT.Length; i++) {
					string tempERXString = VISIT[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			if (CSR != null) {
				String tempERXString = CSR.GetER7(options);
				if (!String.IsNullOrEmpty(tempERXString))
				{
					elements.Add(tempERXString);
				}
			}
			if (STUDY_PHASE != null && STUDY_PHASE.Length > 0) {
				for (int i = 0; i < STUDY_PHASE.Length; i++) {
					string tempERXString = STUDY_PHASE[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			// Segments are separated by a carriage return only, with none after the last one.
			return string.Join("\r", elements.ToArray());
		}
	}
}
