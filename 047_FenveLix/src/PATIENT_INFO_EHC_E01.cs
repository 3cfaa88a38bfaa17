/*
 * Models a patient information group over versions 2.6, 2.7, 2.8 and 2.8.1. It holds PID, optional
 * PV1 and PV2 segments, repeating ACC segments, repeating INSURANCE and DIAGNOSIS groups, and
 * repeating OBX segments. CanConsume decides whether a text line can start the group,
 * ConsumeTextSegmentsForGroup fills the members in a fixed order from the shared stack, and GetER7
 * writes them back in that order. Whether a member counts as required comes from a static map,
 * which the static constructor builds from the per-version HL7Field attributes.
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
    /// The attributes give different positions for each version. For example, PID is at 18 for v26
    /// and v27 but at 21 for v28 and v281. INSURANCE is marked required only in v28 and v281, so
    /// which check in CanConsume stops the search depends on the version in the parser options.
    /// </summary>
    [DataContract]
	public class PATIENT_INFO_EHC_E01 : AbstractGroup
	{

		/// <summary>
		/// For every version field, indicates whether the field is required in that version.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Segment: PID
		/// </summary>
		[DataMember]
		[PropertyClassification("18 PID", 18)]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "PID")]		
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "PID")]			
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "PID")]			
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "PID")]		
		public PID PID { get; set; }//PID

		/// <summary>
		/// Segment: PV1
		/// </summary>
		[DataMember]
		[PropertyClassification("19 PV1", 19)]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "PV1")]		
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "PV1")]			
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "PV1")]			
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "PV1")]		
		public PV1 PV1 { get; set; }//PV1

		/// <summary>
		/// Segment: PV2
		/// </summary>
		[DataMember]
		[PropertyClassification("20 PV2", 20)]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "PV2")]		
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "PV2")]			
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "PV2")]			
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "PV2")]		
		public PV2 PV2 { get; set; }//PV2

		/// <summary>
		/// Segment: ACC
		/// </summary>
		[DataMember]
		[PropertyClassification("21 ACC", 21)]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "ACC")]		
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "ACC")]			
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "ACC")]			
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "ACC")]		
		public ACC[] ACC { get; set; }//ACC

		/// <summary>
		/// Group: INSURANCE_EHC_E01
		/// </summary>
		[DataMember]
		[PropertyClassification("22 INSURANCE", 22)]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_EHC_E01")]		
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_EHC_E01")]			
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True, "INSURANCE_EHC_E01")]			
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.True, "INSURANCE_EHC_E01")]		
		public INSURANCE_EHC_E01[] INSURANCE { get; set; }//INSURANCE_EHC_E01

		/// <summary>
		/// Group: DIAGNOSIS_EHC_E01
		/// </summary>
		[DataMember]
		[PropertyClassification("26 DIAGNOSIS", 26)]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "DIAGNOSIS_EHC_E01")]		
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "DIAGNOSIS_EHC_E01")]			
		[HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "DIAGNOSIS_EHC_E01")]			
		[HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "DIAGNOSIS_EHC_E01")]		
		public DIAGNOSIS_EHC_E01[] DIAGNOSIS { get; set; }//DIAGNOSIS_EHC_E01

		/// <summary>
		/// Segment: OBX
		/// </summary>
		[DataMember]
		[PropertyClassification("30 OBX", 30)]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "OBX")]		
		[HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]			
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "OBX")]			
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "OBX")]		
		public OBX[] OBX { get; set; }//OBX

		/// <summary>
		/// The order here matches the order of the declarations and of GetER7. Each call gets the
		/// stack as left by the call before it.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
			PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			ACC = this.PopSegmentParseAndCheckRequiredArray<ACC>(availableData, options, "ACC");
			// INSURANCE and DIAGNOSIS are nested groups, so they go through ProcessGroupArray
			// instead of the segment pop helpers used for PID through ACC and for OBX.
			INSURANCE = this.ProcessGroupArray<INSURANCE_EHC_E01>(availableData, options, "INSURANCE");
			DIAGNOSIS = this.ProcessGroupArray<DIAGNOSIS_EHC_E01>(availableData, options, "DIAGNOSIS");
			OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
		}

		/// <summary>
		/// Members are tried in order, and the first one whose prefix matches, or that IsRequired
		/// reports required for options.Version, decides the result. For example, with "ACC|..."
		/// under v26, where PID is declared required, the PID check returns false before ACC is
		/// reached. If PID were not reported required, the same line would pass PV1 and PV2 and
		/// return true at ACC. The prefix checks ignore case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (startsWithPID == true || IsRequired("PID", options.Version) == true) {return startsWithPID;}
			bool startsWithPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if (startsWithPV1 == true || IsRequired("PV1", options.Version) == true) {return startsWithPV1;}
			bool startsWithPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			if (startsWithPV2 == true || IsRequired("PV2", options.Version) == true) {return startsWithPV2;}
			bool startsWithACC = availableData.StartsWith("ACC", StringComparison.OrdinalIgnoreCase);
			if (startsWithACC == true || IsRequired("ACC", options.Version) == true) {return startsWithACC;}
			// A temporary INSURANCE group is created only to ask whether the line can open one.
			// Under v28 or v281, where INSURANCE is declared required, a "no" here ends the
			// search, and DIAGNOSIS and OBX are never checked.
			INSURANCE_EHC_E01 tempINSURANCE = new INSURANCE_EHC_E01();
			bool canConsumeINSURANCE = tempINSURANCE.CanConsume(availableData, options);
			if (canConsumeINSURANCE == true || IsRequired("INSURANCE", options.Version) == true) {return canConsumeINSURANCE;}
			// This works like the INSURANCE check. It is reached only when the line did not open
			// an INSURANCE group and INSURANCE was not reported required.
			DIAGNOSIS_EHC_E01 tempDIAGNOSIS = new DIAGNOSIS_EHC_E01();
			bool canConsumeDIAGNOSIS = tempDIAGNOSIS.CanConsume(availableData, options);
			if (canConsumeDIAGNOSIS == true || IsRequired("DIAGNOSIS", options.Version) == true) {return canConsumeDIAGNOSIS;}
			// OBX is the last member, so a line that matches nothing and meets no required member
			// falls through to false.
			bool startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (startsWithOBX == true || IsRequired("OBX", options.Version) == true) {return startsWithOBX;}
			return false;
		}
        		
		/// <summary>
		/// Gives base-class code this type's own static map rather than a map shared with other
		/// group types.
		/// </summary>
		protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Returns the plain group name without the message-type suffix used in the class name.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "PATIENT_INFO";
			}
		}
		/// <summary>
		/// Fills the shared map once per type, from the HL7Field attributes on this class, before
		/// any instance uses it.
		/// </summary>
		static PATIENT_INFO_EHC_E01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_INFO_EHC_E01));
		}

		/// <summary>
		/// Each member's ER7 text is added only when it is not null or empty, in the same order the
		/// members are consumed. For example, PID giving "PID|x", PV1 and PV2 null, and INSURANCE
		/// holding two groups that give "IN1|y" and "" produce "PID|x\rIN1|y".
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
			if (PV1 != null) {
				String tempERXString = PV1.GetER7(options);
				if (!String.IsNullOrEmpty(tempERXString))
				{
					elements.Add(tempERXString);
				}
			}
			if (PV2 != null) {
				String tempERXString = PV2.GetER7(options);
				if (!String.IsNullOrEmpty(tempERXString))
				{
					elements.Add(tempERXString);
				}
			}
			if (ACC != null && ACC.Length > 0) {
				for (int i = 0; i < ACC.Length; i++) {
					string tempERXString = ACC[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			// Each INSURANCE group writes its own nested segments, so one entry here can already
			// hold several lines joined inside it.
			if (INSURANCE != null && INSURANCE.Length > 0) {
				for (int i = 0; i < INSURANCE.Length; i++) {
					string tempERXString = INSURANCE[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			if (DIAGNOSIS != null && DIAGNOSIS.Length > 0) {
				for (int i = 0; i < DIAGNOSIS.Length; i++) {
					string tempERXString = DIAGNOSIS[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			if (OBX != null && OBX.Length > 0) {
				for (int i = 0; i < OBX.Length; i++) {
					string tempERXString = OBX[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			// Joins with a single carriage return and adds no trailing separator. When every
			// member is empty, the result is an empty string.
			return string.Join("\r", elements.ToArray());
		}
	}
}
