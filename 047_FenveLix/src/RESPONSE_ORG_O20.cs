/*
 * Represents the response group of an HL7 ORG_O20 message, with a repeating PATIENT group followed
 * by a repeating ORDER group. For each version from v24 to v281, the HL7Field attributes record
 * where each member sits and whether it repeats or is required; in several versions ORDER is
 * marked required. The static constructor turns those attributes into a per-class required map
 * that the base class reads through MAP_OF_SEGMENT_TO_REQUIRED. CanConsume decides whether the
 * group can begin at a segment, ConsumeTextSegmentsForGroup fills both members from a shared stack
 * of segment strings, and GetER7 writes them back out in the same order.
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

    public class RESPONSE_ORG_O20 : AbstractGroup
	{

		/// <summary>
		/// One dictionary for the whole class, filled in the static constructor; every instance
		/// sees the same required flags through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

		//1.1 PATIENT

		[DataMember]
		[PropertyClassificationAttribute("12 PATIENT", 12)]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORG_O20")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORG_O20")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORG_O20")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORG_O20")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORG_O20")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORG_O20")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORG_O20")]
		public PATIENT_ORG_O20[] PATIENT { get; set; }

		//1.2 ORDER

		[DataMember]
		[PropertyClassificationAttribute("20 ORDER", 20)]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ORDER_ORG_O20")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ORDER_ORG_O20")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.True, "ORDER_ORG_O20")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "ORDER_ORG_O20")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ORDER_ORG_O20")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.True, "ORDER_ORG_O20")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.True, "ORDER_ORG_O20")]
		public ORDER_ORG_O20[] ORDER { get; set; }


		//END (FIELDS)

		//ENTITY UTILITY METHODS

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The order of these two calls must match the member order, because each takes what it
			// needs from the top of the same stack before the next one looks.
			this.PATIENT = this.ProcessGroupArray<PATIENT_ORG_O20>(availableData, options, "PATIENT");
			this.ORDER = this.ProcessGroupArray<ORDER_ORG_O20>(availableData, options, "ORDER");

		}

		/// <summary>
		/// Gives a yes or no for one segment string by asking a fresh, empty instance of each child
		/// group in turn whether it can start there.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			PATIENT_ORG_O20 PATIENTsample = new PATIENT_ORG_O20();
			bool canConumePATIENT = PATIENTsample.CanConsume(availableData, options);
			// When PATIENT counts as required, its test is final, whatever the result; only an
			// optional PATIENT that does not match lets the check go on to ORDER.
			if (IsRequired("PATIENT", options.Version) || canConumePATIENT)
				return canConumePATIENT;
			ORDER_ORG_O20 ORDERsample = new ORDER_ORG_O20();
			bool canConumeORDER = ORDERsample.CanConsume(availableData, options);
			// Example: for a version where IsRequired reports ORDER as required, a segment that
			// ORDER_ORG_O20 rejects returns false here rather than reaching the final line.
			if (IsRequired("ORDER", options.Version) || canConumeORDER)
				return canConumeORDER;
			// Only reached when both members are optional and neither accepts the segment.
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

		static RESPONSE_ORG_O20()
		{
			// Runs once before the first use of the type, so parsing never sees a partly built
			// map.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORG_O20));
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
                                        // Null or empty child output is dropped, so it adds no
                                        // empty segment to the joined result.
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
			// Segments are separated by carriage return (char 13) with no trailing separator.
			// Example: one PATIENT giving "X" and two ORDER groups giving "Y" and "Z" produce
			// "X\rY\rZ".
			return string.Join(((char)13).ToString(), segments.ToArray());
        }

	}

}
