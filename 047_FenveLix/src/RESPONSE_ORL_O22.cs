/*
 * Models the response group of an HL7 ORL_O22 message. It mixes child groups (PATIENT, ORDER) with
 * plain segments (a single PID and repeating PRT and ARV). The HL7Field attributes for versions
 * v24 to v281 give each member's position, repeat flag and required flag per version; PID is
 * marked required in every version listed. The static constructor gathers those flags into a
 * per-class map that the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
 * ConsumeTextSegmentsForGroup fills the five members in declared order from one shared stack,
 * using group processing for groups and segment popping for segments. CanConsume checks the
 * members in that same order, and GetER7 emits them in that order.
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

    public class RESPONSE_ORL_O22 : AbstractGroup
	{

		/// <summary>
		/// Written once by the static constructor and shared across instances; the base class looks
		/// flags up by member name through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

		//1.1 PATIENT

		[DataMember]
		[PropertyClassificationAttribute("12 PATIENT", 12)]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORL_O22")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORL_O22")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORL_O22")]
		public PATIENT_ORL_O22[] PATIENT { get; set; }

		//1.2 PID

		[DataMember]
		[PropertyClassificationAttribute("13 PID", 13)]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		//1.3 ORDER

		[DataMember]
		[PropertyClassificationAttribute("23 ORDER", 23)]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O22")]
		public ORDER_ORL_O22[] ORDER { get; set; }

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
			// The five assignments run in declared member order against one stack, so segment
			// order in the input has to follow PATIENT, PID, ORDER, PRT, ARV for each one to find
			// its own data on top.
			this.PATIENT = this.ProcessGroupArray<PATIENT_ORL_O22>(availableData, options, "PATIENT");
			// PID is a single segment, so it uses the non-array pop; the required check named in
			// the call is made against the "PID" entry.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.ORDER = this.ProcessGroupArray<ORDER_ORL_O22>(availableData, options, "ORDER");
			// PRT and ARV repeat, so the array form collects every matching segment that is next
			// on the stack.
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");

		}

		/// <summary>
		/// Decides whether a segment string can open this group. Groups are tested by asking an
		/// empty child instance; plain segments are tested by their three-letter prefix.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			PATIENT_ORL_O22 PATIENTsample = new PATIENT_ORL_O22();
			bool canConumePATIENT = PATIENTsample.CanConsume(availableData, options);
			// A required PATIENT returns its own result directly; an optional PATIENT that does
			// not match moves on to PID.
			if (IsRequired("PATIENT", options.Version) || canConumePATIENT)
				return canConumePATIENT;
			// The prefix test ignores case, so "pid|..." matches just as "PID|..." does.
			bool canConumePID= availableData.StartsWith("PID",StringComparison.OrdinalIgnoreCase);
			// If IsRequired reports PID as required for the version, as the attributes mark it in
			// every listed version, the method returns here every time it gets this far. ORDER,
			// PRT and ARV are then never tested. Example: with PATIENT optional, "ORC|..." returns
			// false at this step.
			if (IsRequired("PID", options.Version) || canConumePID)
				return canConumePID;
			ORDER_ORL_O22 ORDERsample = new ORDER_ORL_O22();
			bool canConumeORDER = ORDERsample.CanConsume(availableData, options);
			// Only reached when PID is optional and the segment is not PID.
			if (IsRequired("ORDER", options.Version) || canConumeORDER)
				return canConumeORDER;
			bool canConumePRT= availableData.StartsWith("PRT",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || canConumePRT)
				return canConumePRT;
			bool canConumeARV= availableData.StartsWith("ARV",StringComparison.OrdinalIgnoreCase);
			// ARV is the last member tested, so its required flag or match ends the chain.
			if (IsRequired("ARV", options.Version) || canConumeARV)
				return canConumeARV;
			// Reached only when every member is optional and none matches the segment.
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

		static RESPONSE_ORL_O22()
		{
			// Runs once before the type is first used, so the map is ready before any parse calls
			// IsRequired.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORL_O22));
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
                                        // Null or empty output from a child is dropped, so absent
                                        // data adds no blank segment.
                                        if (!string.IsNullOrEmpty(segmentStr))
                                        {
                                                segments.Add(segmentStr);
                                        }
                                }
                        }
        	        // PID is a single object, not an array, so it only needs a null check before
        	        // it is written.
        	        if (this.PID != null)
			{
				string segmentStr = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(segmentStr))
				{
					segments.Add(segmentStr);
				}
			}
                        if (this.ORDER != null && this.ORDER.Length > 0)
        	        {
                                for (int i = 0; i < this.ORDER.Length; i++)
                                {
                                        string segmentStr = this.ORDER[i].GetER7(options);
                                        if (!string.IsNullOrEmpty(segmentStr))
                                        {
                                                segments.Add(segmentStr);
                                        }
                                }
                        }
        	        // PRT and ARV are written after ORDER, in the same sequence in which
        	        // ConsumeTextSegmentsForGroup reads them.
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
			// Joins with carriage return between segments. Example: PID output "PID|1" and one PRT
			// output "PRT|a" give "PID|1\rPRT|a"; an empty group gives "".
			return string.Join(((char)13).ToString(), segments.ToArray());
        }

	}

}
