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
    /// HL7 V2.3 PATIENT_RRE_O02
    /// 
    /// PATIENT is defined in
	/// Chapter 3B - Master files and Patient administration messages of v2.3
	/// </summary>
	[DataContract]
    public  class PATIENT_RRE_O02 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance of this type and filled once in the static constructor. It maps
        /// each segment name to whether that segment is required.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
		/// PID segment in Hl7 message PATIENT_RRE_O02 on HL7 2.3.1
		/// Stores data about the patient.
		/// Does not repeat
		/// 
		/// Note in HL7 this is required.
		/// </summary>
		[DataMember]
        [PropertyClassification("13 PID", 13)]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PID")]

        public PID PID { get; set; }					
        /// <summary>
		/// NTE segment in Hl7 message PATIENT_RRE_O02 on HL7 2.3.1 .Can be repeated any number of times
		/// Stores data in a note.
		/// There is no real limit on how many times this can repeat so we use an array.
		/// 
		/// Note in HL7 Sections of the transaction should be repeated if they are pertinent to more than one entry in the section order group
		/// 
		/// Note in HL7 this is not required.
		/// </summary>
		[DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]

        public NTE[] NTE { get; set; }					
	


		#region Implementation
		/// <summary>
		/// Reads the PID first and then any NTE lines, which is the order they appear in the
		/// message text.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            // Takes every NTE line that follows, so any number of notes is allowed, including
            // none.
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

        }

        /// <summary>
        /// Only the first segment that is either required or actually present decides the answer.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // When PID is required for this version, a line that does not start with PID is
            // rejected here. The match ignores case.
            if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            // This check is reached only when PID is optional and the line is not a PID.
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            return false;
        }

        /// <summary>
        /// Gives the base class the per-type map it uses to answer whether a segment is required.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        static PATIENT_RRE_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Fills the map from the HL7Field attributes declared on this type, once per type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RRE_O02));
        }

        /// <summary>
        /// format my attributes in ER7 encoding
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Empty output from any part is left out, so no blank lines appear.
            List<string> segments = new List<string>();

            if (PID != null)
            {
                string segmentT = PID.GetER7(options);
                if (!String.IsNullOrEmpty(segmentT)) {
                    segments.Add(segmentT);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for(int i = 0;i < NTE.Length;i++)
                {
                    string segmentT = NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentT)) {
                        segments.Add(segmentT);
                    }
                }
            }

            // Separates segments with a carriage return and adds none after the last one. With
            // nothing set, the result is an empty string.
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
