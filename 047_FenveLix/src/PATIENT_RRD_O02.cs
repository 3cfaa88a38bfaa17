using System;
using System.Collections.Generic;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


// Auto Generated Data Types.
namespace FenveLix
{
    /// <summary>
    /// HL7 V2.3 PATIENT_RRD_O02
    /// 
    /// PATIENT is defined in
	/// Chapter 3B - Master files and Patient administration messages of v2.3
	/// </summary>
	[DataContract]
    public  class PATIENT_RRD_O02 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance of this type and filled once in the static constructor. It maps
        /// each group name to whether that group is required.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
		/// RESPONSE segment in Hl7 message PATIENT_RRD_O02 on HL7 2.3 .Can be repeated any number of times
		/// Start of RESPONSE group
		/// There is no real limit on how many times this can repeat so we use an array.
		/// 
		/// Note in HL7 Response segments can have RESPONSE (begin RESPONSE) and ORDER (begin ORDER) groups to follow, so response sequence fields or results can be associated with the correct order; e.g., for a routine profile response, one RESPONSE-ORDER level is used. In the example in Section 12.3.5.1.4, “Series of Responses for a Single Requisition”, two levels are used. In the example in Section 12.3.5.1.5, “Sequence Results”, three levels are used. The OBX segment in inverted RESPONSE groups (when OBX exists in a RESPONSE group but not in an ORDER group) is used to return result master file information that does not pertain to any order, such as additional information supplied by the laboratory as a result of problems encountered in filling the request.
		/// 
		/// Note in HL7 this is not required.
		/// </summary>
		[DataMember]
        [PropertyClassification("12 RESPONSE", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "RESPONSE_RRD_O02")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRD_O02")]

        public RESPONSE_RRD_O02[] RESPONSE { get; set; }					
        /// <summary>
		/// ORDER segment in Hl7 message PATIENT_RRD_O02 on HL7 2.3 .Can be repeated any number of times
		/// Start of ORDER group
		/// There is no real limit on how many times this can repeat so we use an array.
		/// 
		/// Note in HL7 Response segments can have RESPONSE (begin RESPONSE) and ORDER (begin ORDER) groups to follow, so response sequence fields or results can be associated with the correct order; e.g., for a routine profile response, one RESPONSE-ORDER level is used. In the example in Section 12.3.5.1.4, “Series of Responses for a Single Requisition”, two levels are used. In the example in Section 12.3.5.1.5, “Sequence Results”, three levels are used. The OBX segment in inverted RESPONSE groups (when OBX exists in a RESPONSE group but not in an ORDER group) is used to return result master file information that does not pertain to any order, such as additional information supplied by the laboratory as a result of problems encountered in filling the request.
		/// </summary>
		[DataMember]
        [PropertyClassification("20 ORDER", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.True, "ORDER_RRD_O02")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.True, "ORDER_RRD_O02")]

        public ORDER_RRD_O02[] ORDER { get; set; }					
	


		#region Implementation
		/// <summary>
		/// Reads the RESPONSE groups first and then the ORDER groups, matching their order in the
		/// message text.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Takes as many RESPONSE groups as the lines allow, which may be none.
            RESPONSE = ProcessGroupArray<RESPONSE_RRD_O02>(availableData, options, "RESPONSE");
            // Reads only after the response groups, so each ORDER starts where the last RESPONSE
            // stopped.
            ORDER = ProcessGroupArray<ORDER_RRD_O02>(availableData, options, "ORDER");

        }

        /// <summary>
        /// A new, empty group is created only to ask whether it can start at this line. Only the
        /// first group that is required or that matches decides the answer.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            RESPONSE_RRD_O02 groupRESPONSE = new RESPONSE_RRD_O02();
            // When RESPONSE is required for this version, a line the RESPONSE group cannot start
            // on is rejected. The ORDER group is then not tried.
            if (IsRequired("RESPONSE", options.Version) || groupRESPONSE.CanConsume(availableData, options)) return groupRESPONSE.CanConsume(availableData, options);
            ORDER_RRD_O02 groupORDER = new ORDER_RRD_O02();
            // Tried only when RESPONSE is optional and did not match the line.
            if (IsRequired("ORDER", options.Version) || groupORDER.CanConsume(availableData, options)) return groupORDER.CanConsume(availableData, options);
            // Neither group can start here.
            return false;
        }

        /// <summary>
        /// Gives the base class the per-type map it uses to answer whether a group is required.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs once per type before first use, so the map is complete before any parse.
        /// </summary>
        static PATIENT_RRD_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Fills the map from the HL7Field attributes declared on this type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RRD_O02));
        }

        /// <summary>
        /// format my attributes in ER7 encoding
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each group adds its own joined text. Empty groups are left out so no blank lines
            // appear.
            List<string> segments = new List<string>();

            if (RESPONSE != null && RESPONSE.Length > 0)
            {
                for(int i = 0;i < RESPONSE.Length;i++)
                {
                    string segmentT = RESPONSE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentT)) {
                        segments.Add(segmentT);
                    }
                }
            }
            if (ORDER != null && ORDER.Length > 0)
            {
                for(int i = 0;i < ORDER.Length;i++)
                {
                    string segmentT = ORDER[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentT)) {
                        segments.Add(segmentT);
                    }
                }
            }

            // Separates groups with a carriage return and adds none at the end. With no groups
            // set, the result is an empty string.
            return String.Join("\r", segments.ToArray());
        }
    #endregion Implementation

    #region HL7 Implementation
    /// <summary>
    /// Every patient group variant reports the same name.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME => "PATIENT";

    #endregion HL7 Implementation
}
}
