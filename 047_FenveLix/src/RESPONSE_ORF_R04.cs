/*
 * Models one response group of an HL7 ORF_R04 message. It holds repeating PATIENT and ORDER child
 * groups, and the HL7Field attributes give each one a position, a repeat flag and a required flag
 * for each HL7 version. The static constructor builds a class-wide required map from those
 * attributes, and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED. During parsing,
 * CanConsume tests whether the next segment text can start this group, then
 * ConsumeTextSegmentsForGroup takes segments from a shared stack, PATIENT first and ORDER second.
 * GetER7 walks the same members in the same order to rebuild the text.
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

    public class RESPONSE_ORF_R04 : AbstractGroup
	{

		/// <summary>
		/// Filled once by the static constructor and shared by every instance; the base class
		/// reaches it only through the MAP_OF_SEGMENT_TO_REQUIRED override.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

		//1.1 PATIENT

		[DataMember]
		[PropertyClassification("8 PATIENT", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORF_R04")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORF_R04")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORF_R04")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORF_R04")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORF_R04")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORF_R04")]
		public PATIENT_ORF_R04[] PATIENT { get; set; }

		//1.2 ORDER

		[DataMember]
		[PropertyClassificationAttribute("16 ORDER", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "ORDER_ORF_R04")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.True, "ORDER_ORF_R04")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.True, "ORDER_ORF_R04")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ORDER_ORF_R04")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ORDER_ORF_R04")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "ORDER_ORF_R04")]
		public ORDER_ORF_R04[] ORDER { get; set; }


		//END (FIELDS)

		//ENTITY UTILITY METHODS

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Both calls draw on one stack, so this order decides which child gets the first
			// chance at the segments on top; PATIENT data has to be read before ORDER.
			this.PATIENT = this.ProcessGroupArray<PATIENT_ORF_R04>(availableData, options, "PATIENT");
			this.ORDER = this.ProcessGroupArray<ORDER_ORF_R04>(availableData, options, "ORDER");

		}

		/// <summary>
		/// Looks at a single segment string and tries the members in declared order, stopping at
		/// the first member that is either required or matches.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			PATIENT_ORF_R04 PATIENTsample = new PATIENT_ORF_R04();
			bool canConumePATIENT = PATIENTsample.CanConsume(availableData, options);
			// A required PATIENT settles the answer even when it does not match, so ORDER is never
			// tried; an optional PATIENT that does not match falls through.
			if (IsRequired("PATIENT", options.Version) || canConumePATIENT)
				return canConumePATIENT;
			ORDER_ORF_R04 ORDERsample = new ORDER_ORF_R04();
			bool canConumeORDER = ORDERsample.CanConsume(availableData, options);
			// Example: PATIENT is optional and the data begins with an ORDER segment. The PATIENT
			// test fails, so the result here is whatever ORDER_ORF_R04 reports.
			if (IsRequired("ORDER", options.Version) || canConumeORDER)
				return canConumeORDER;
			// Reached only when neither member is required and neither one matches.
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

		static RESPONSE_ORF_R04()
		{
			// A static constructor runs before the type is first used, so the map is complete
			// before any parse reads it.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORF_R04));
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
                                        // Children that produce no text are skipped, so the join
                                        // below never leaves a blank segment between neighbours.
                                        if (!string.IsNullOrEmpty(segmentStr))
                                        {
                                                segments.Add(segmentStr);
                                        }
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
			// Carriage return is the HL7 segment separator. Example: PATIENT outputs "A" and "B"
			// plus ORDER output "C" give "A\rB\rC". With no output at all, the result is an empty
			// string.
			return string.Join(((char)13).ToString(), segments.ToArray());
        }

	}

}
