/*
 * Holds the response group of an HL7 ORI_O24 message, made of repeating PATIENT and ORDER groups.
 * The HL7Field attributes cover versions v25 through v281 and mark ORDER as required in several of
 * them. A class-wide map built from those attributes in the static constructor is handed to the
 * base class through MAP_OF_SEGMENT_TO_REQUIRED. Parsing first asks CanConsume whether a segment
 * can start the group, then ConsumeTextSegmentsForGroup takes segments from a shared stack into
 * PATIENT and then ORDER. GetER7 serialises the two members in that same order.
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

    public class RESPONSE_ORI_O24 : AbstractGroup
	{

		/// <summary>
		/// Shared by all instances and written once, by the static constructor; it is returned
		/// unchanged by MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

		//1.1 PATIENT

		[DataMember]
		[PropertyClassificationAttribute("7 PATIENT", 7)]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORI_O24")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORI_O24")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORI_O24")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORI_O24")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORI_O24")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORI_O24")]
		public PATIENT_ORI_O24[] PATIENT { get; set; }

		//1.2 ORDER

		[DataMember]
		[PropertyClassificationAttribute("11 ORDER", 11)]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ORDER_ORI_O24")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.True, "ORDER_ORI_O24")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "ORDER_ORI_O24")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "ORDER_ORI_O24")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.True, "ORDER_ORI_O24")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "ORDER_ORI_O24")]
		public ORDER_ORI_O24[] ORDER { get; set; }


		//END (FIELDS)

		//ENTITY UTILITY METHODS

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PATIENT is read before ORDER because both work on one stack. Reversing the calls
			// would change which child receives the leading segments.
			this.PATIENT = this.ProcessGroupArray<PATIENT_ORI_O24>(availableData, options, "PATIENT");
			this.ORDER = this.ProcessGroupArray<ORDER_ORI_O24>(availableData, options, "ORDER");

		}

		/// <summary>
		/// Only the first member that is required or that matches decides the result; members after
		/// it are not examined.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			PATIENT_ORI_O24 PATIENTsample = new PATIENT_ORI_O24();
			bool canConumePATIENT = PATIENTsample.CanConsume(availableData, options);
			// If PATIENT is required, its match result is returned directly, even when it is
			// false.
			if (IsRequired("PATIENT", options.Version) || canConumePATIENT)
				return canConumePATIENT;
			// A new, empty ORDER_ORI_O24 instance exists only so its CanConsume can be called on
			// the segment text.
			ORDER_ORI_O24 ORDERsample = new ORDER_ORI_O24();
			bool canConumeORDER = ORDERsample.CanConsume(availableData, options);
			// Example: with PATIENT optional and not matching, a version where ORDER counts as
			// required returns the ORDER test result, true or false.
			if (IsRequired("ORDER", options.Version) || canConumeORDER)
				return canConumeORDER;
			// Reached only when both members are optional and neither accepts the segment.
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

		static RESPONSE_ORI_O24()
		{
			// The static constructor completes before any instance or static member is used, so
			// the map is filled before any parse begins.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORI_O24));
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
                                        // Skipping null or empty child text keeps empty entries
                                        // out of the segment list.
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
			// Joins the child texts with carriage returns. Two PATIENT outputs "P1" and "P2" with
			// no ORDER give "P1\rP2", and an empty group gives "".
			return string.Join(((char)13).ToString(), segments.ToArray());
        }

	}

}
