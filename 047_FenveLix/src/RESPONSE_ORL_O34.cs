/*
 * Represents the response group of an HL7 ORL_O34 message. It combines child groups (PATIENT,
 * SPECIMEN) with plain segments (a single PID and repeating PRT and ARV). The HL7Field attributes
 * give, for each version from v25 to v281, each member's position and whether it repeats or is
 * required; PID is required in every version listed, and SPECIMEN is required from v28 on and in
 * v251. The static constructor builds the per-class required map that the base class reads through
 * MAP_OF_SEGMENT_TO_REQUIRED. Parsing, the CanConsume check and ER7 output all walk the members in
 * the same order: PATIENT, PID, SPECIMEN, PRT, ARV.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    //1 RESPONSE
	[DataContract]

    public class RESPONSE_ORL_O34 : AbstractGroup
	{

		/// <summary>
		/// Shared class-wide and filled only in the static constructor; MAP_OF_SEGMENT_TO_REQUIRED
		/// returns this same instance.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

		//1.1 PATIENT

		[DataMember]
		[PropertyClassificationAttribute("7 PATIENT", 7)]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORL_O34")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORL_O34")]
		public PATIENT_ORL_O34[] PATIENT { get; set; }

		//1.2 PID

		[DataMember]
		[PropertyClassificationAttribute("8 PID", 8)]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		//1.3 SPECIMEN

		[DataMember]
		[PropertyClassificationAttribute("9 SPECIMEN", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O34")]
		public SPECIMEN_ORL_O34[] SPECIMEN { get; set; }

		//1.4 PRT

		[DataMember]
		[PropertyClassificationAttribute("9 PRT", 9)]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }

		//1.5 ARV

		[DataMember]
		[PropertyClassificationAttribute("10 ARV", 10)]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }


		//END (FIELDS)

		//ENTITY UTILITY METHODS

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// All five calls take from one stack in member order, so a segment only reaches its
			// member if everything meant for the earlier members has already been taken.
			this.PATIENT = this.ProcessGroupArray<PATIENT_ORL_O34>(availableData, options, "PATIENT");
			// PID uses the single-segment pop, and the required check named in the call is made
			// under the "PID" key.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			// SPECIMEN is a repeating group, so it uses group-array processing like PATIENT rather
			// than a segment pop.
			this.SPECIMEN = this.ProcessGroupArray<SPECIMEN_ORL_O34>(availableData, options, "SPECIMEN");
			// PRT and ARV repeat, so the array pop gathers every matching segment found next on
			// the stack.
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

		}

		/// <summary>
		/// Tests one segment string against the members in order. Groups are checked through an
		/// empty child instance, segments through a case-insensitive three-letter prefix; the first
		/// member that is required or matches decides the result.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			PATIENT_ORL_O34 PATIENTsample = new PATIENT_ORL_O34();
			bool canConumePATIENT = PATIENTsample.CanConsume(availableData, options);
			// A required PATIENT ends the search with its own answer; an optional one that does
			// not match lets PID be tested.
			if (IsRequired("PATIENT", options.Version) || canConumePATIENT)
				return canConumePATIENT;
			bool canConumePID= availableData.StartsWith("PID",StringComparison.OrdinalIgnoreCase);
			// When IsRequired reports PID as required, as the attributes mark it in every listed
			// version, the method always stops here once PATIENT has not decided it. Example: with
			// PATIENT optional, an "SPM|..." segment returns false at this step and SPECIMEN is
			// never asked.
			if (IsRequired("PID", options.Version) || canConumePID)
				return canConumePID;
			SPECIMEN_ORL_O34 SPECIMENsample = new SPECIMEN_ORL_O34();
			bool canConumeSPECIMEN = SPECIMENsample.CanConsume(availableData, options);
			// Only reached when PID is optional and the segment is not PID; a required SPECIMEN
			// then decides the result even when it does not match.
			if (IsRequired("SPECIMEN", options.Version) || canConumeSPECIMEN)
				return canConumeSPECIMEN;
			bool canConumePRT= availableData.StartsWith("PRT",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || canConumePRT)
				return canConumePRT;
			bool canConumeARV= availableData.StartsWith("ARV",StringComparison.OrdinalIgnoreCase);
			// ARV is last, so it is the final chance for a match.
			if (IsRequired("ARV", options.Version) || canConumeARV)
				return canConumeARV;
			// Reached only when every member is optional and none accepts the segment.
			return false;
		}

		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		//END (ENTITY UTILITY METHODS)

		//ENTITY REFLECTION METHODS

		public override String HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "RESPONSE" ;
			}
		}

		static RESPONSE_ORL_O34()
		{
			// The static constructor finishes before the type is first used, so the required flags
			// exist before any parse.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORL_O34));
		}


		//END ( ENTITY REFLECTION METHODS)

		public override string GetER7(HL7ParserOptions options)
        {
			List<string> segments = new List<string>();
			
                        if (this.PATIENT != null && this.PATIENT.Length > 0)
        	        {
                                for (int i = 0; i < this.PATIENT.Length; i++)
                                {
                                        string segmentStr = this.PATIENT[i].GetER7(options);
                                        // Null or empty child text is skipped so no empty segment
                                        // lands between neighbours.
                                        if (!string.IsNullOrEmpty(segmentStr))
                                        {
                                                segments.Add(segmentStr);
                                        }
                                }
                        }
        	        // PID is a single object, so a null check is all it needs before it is
        	        // written.
        	        if (this.PID != null)
			{
				string segmentStr = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(segmentStr))
				{
					segments.Add(segmentStr);
				}
			}
                        // SPECIMEN is written between PID and PRT, matching the order in which
                        // ConsumeTextSegmentsForGroup reads the members.
                        if (this.SPECIMEN != null && this.SPECIMEN.Length > 0)
        	        {
                                for (int i = 0; i < this.SPECIMEN.Length; i++)
                                {
                                        string segmentStr = this.SPECIMEN[i].GetER7(options);
                                        if (!string.IsNullOrEmpty(segmentStr))
                                        {
                                                segments.Add(segmentStr);
                                        }
                                }
                        }
        	        if (this.PRT != null && this.PRT.Length > 0)
        	        {
                	        for(int i = 0; i < this.PRT.Length; i++)
                        	{
                               		string segmentStr = this.PRT[i].GetER7(options);
                                	if (!string.IsNullOrEmpty(segmentStr))
                                	{
                                        	segments.Add(segmentStr);
                                	}
                        	}
        	        }
        	        if (this.ARV != null && this.ARV.Length > 0)
        	        {
                	        for(int i = 0; i < this.ARV.Length; i++)
                        	{
                               		string segmentStr = this.ARV[i].GetER7(options);
                                	if (!string.IsNullOrEmpty(segmentStr))
                                	{
                                        	segments.Add(segmentStr);
                                	}
                        	}
        	        }
			// Joins the parts with carriage returns and no trailing separator. Example: PID
			// "PID|1" and one SPECIMEN "SPM|1" give "PID|1\rSPM|1"; if nothing is set, the result
			// is an empty string.
			return string.Join(((char)13).ToString(), segments.ToArray());
        }

	}

}
