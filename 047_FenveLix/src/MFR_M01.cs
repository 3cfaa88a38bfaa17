using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
#pragma warning disable CS1591    
    using TorveNor.Design.Properties;

    [DataContract]
    public partial class MFR_M01 : AbstractMessage
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every MFR_M01 instance; the base
        /// class reads it through MAP_OF_SEGMENT_TO_REQUIRED when checking required segments.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        ///  Constructor for a new MFR_M01 message
        /// </summary>
        public MFR_M01()
        {
            // MSH may still be null here, since the base constructor is what would create it;
            // without this check the assignment would throw.
            if(MSH != null){
                // Stamps the message type so a freshly built message already writes as MFR^M01.
                MSH.MessageType = new MSG { MessageCode = "MFR", TriggerEvent = "M01"};
            }
        }
#pragma warning restore CS1591

        /// <summary>
        /// Property: One occurrence of a segment in the sequence MSA.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        /// <summary>
        /// Property: Zero or more segments in the sequence ERR.
        /// Defines the status of the HL7 message.
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }

        /// <summary>
        /// Property: Zero or one occurrences of a segment in the sequence QAK.
        /// Used to determine if a query has made any matches.
        /// </summary>
        [DataMember]
        [PropertyClassification("QAK", 7)]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
        public QAK QAK { get; set; }

        /// <summary>
        /// Property: One occurrence of a segment in the sequence QRD.
        /// Contains the query string for the real-time query.
        /// </summary>
        [DataMember]
        [PropertyClassification("QRD", 9)]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; }

        /// <summary>
        /// Property: Zero or one occurrences of a segment in the sequence QRF.
        /// contains query inforamtion for various queries.
        /// </summary>
        [DataMember]
        [PropertyClassification("QRF", 11)]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; }

        /// <summary>
        /// Property: One occurrence of a segment in the sequence MFI.
        /// Represents the Master File Internal meta information
        /// </summary>
        [DataMember]
        [PropertyClassification("MFI", 13)]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "MFI")]
        public MFI MFI { get; set; }

        /// <summary>
        /// Property: Zero to Many occurrences of a Group in the sequence MF_QUERY.
        /// </summary>
        [DataMember]
        [PropertyClassification("MF_QUERY", 14)]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.True, "MF_QUERY_MFR_M01")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.True, "MF_QUERY_MFR_M01")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.True, "MF_QUERY_MFR_M01")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "MF_QUERY_MFR_M01")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "MF_QUERY_MFR_M01")]
        public MF_QUERY_MFR_M01[] MF_QUERY { get; set; }

        /// <summary>
        /// Property: Zero or one occurrences of a segment in the sequence DSC.
        /// Continuation poitner
        /// </summary>
        [DataMember]
        [PropertyClassification("DSC", 21)]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }

        /// <summary>
        /// Property: Zero to Many occurrences of a segment in the sequence SFT.
        /// Identifies the vendor and the product that produces the HL7 message.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        /// <summary>
        /// Property: Zero or one occurrences of a segment in the sequence UAC.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        #pragma warning disable CS1591
        /// <summary>
        /// Reads segments in the fixed order of the chosen version, popping each one from the top
        /// of the stack; changing the order of these calls changes which text lands in which
        /// property.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Each version gets its own block rather than else-if, but only one block can match
            // because options.Version holds a single value. A version not listed parses no
            // standard segments and leaves everything for the custom-segment pass.
            if (HL7Version.v231 == options.Version)
            {
    			MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
    			// Array reads keep popping while the top segment has the expected name, so several
    			// ERR lines in a row all land here.
    			ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
    			QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
    			QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
    			// Optional segments use the same call as required ones; whether a missing segment
    			// is an error comes from the required map, not from the name of the method.
    			QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
    			MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
    			// Group parsing takes as many MF_QUERY groups as match in a row, so anything after
    			// the last group must be DSC or later.
    			MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M01>(availableData, options, "MF_QUERY");
    			DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
    		}
            if (HL7Version.v24 == options.Version)
            {
    			MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
    			ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
    			QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
    			QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
    			QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
    			MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
    			MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M01>(availableData, options, "MF_QUERY");
    			DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
    		}
    		if (HL7Version.v25 == options.Version)
            {
    			// SFT is read right after MSH here, which is the order GetER7 writes it, so a
    			// message this class writes reads back into the same properties.
    			SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
    			MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
    			ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
    			QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
    			QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
    			QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
    			MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
    			MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M01>(availableData, options, "MF_QUERY");
    			DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
    		}
    		if (HL7Version.v251 == options.Version)
            {
    			SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
    			MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
    			ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
    			QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
    			QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
    			QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
    			MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
    			MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M01>(availableData, options, "MF_QUERY");
    			DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
    		}
    		if (HL7Version.v26 == options.Version)
            {
    			SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
    			// UAC is read only for 2.6, after SFT, which again matches the write order.
    			UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
    			MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
    			ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
    			QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
    			QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
    			QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
    			MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
    			MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M01>(availableData, options, "MF_QUERY");
    			DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
    		}
           
            // Whatever is left after the standard segments is treated as custom trailing segments;
            // a null or empty stack skips this.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The stack goes back to the caller with anything still unconsumed.
            return availableData;
        }
        #pragma warning restore CS1591

        /// <summary>
        /// The base class uses this map to decide which missing segments should be reported.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Function: Returns a all the segments that are present in this message by name
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
	    {
            // Lists the segment names for the requested version; 2.5 and later use Hxx where 2.3.1
            // and 2.4 use Zxx, and 2.6 adds UAC.
            if(HL7Version.v231 == version)
            {
    			return new string[] { "MSH", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "Zxx", "DSC" };
            }
            else if(HL7Version.v24 == version)
            {
    			return new string[] { "MSH", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "Zxx", "DSC" };
            }
            else if(HL7Version.v25 == version)
            {
    			return new string[] { "MSH", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "Hxx", "DSC", "SFT" };
            }
            else if(HL7Version.v251 == version)
            {
    			return new string[] { "MSH", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "Hxx", "DSC", "SFT" };
            }
            else if(HL7Version.v26 == version)
            {
    			return new string[] { "MSH", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "Hxx", "DSC", "SFT", "UAC" };
            }
            // A version not listed gets an empty list, not null.
            return new string[0];
	    }
	    
	    /// <summary>
        /// The Entity type  in the the tables
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "MFR_M01";

#pragma warning disable CS1591
        #region ConsumeTextSegments

        /// <summary>
        /// Runs once per type, before first use, so the shared required map is always filled before
        /// any parse checks it.
        /// </summary>
        static MFR_M01()
        {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFR_M01));
        }

		#endregion
		#region GetER7

		/// <summary>
		/// Writes segments in the same order the parser reads them, one segment per entry, joined
		/// with carriage returns and no trailing separator. Null properties and empty arrays are
		/// skipped, so a missing required segment leaves no line at all.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> lines = new List<string>();
			if(MSH != null){ lines.Add(MSH.GetER7(options)); }
			if(SFT != null && SFT.Length > 0)
			{
				for(int i = 0; i < SFT.Length; i++)
				{
    				lines.Add(SFT[i].GetER7(options));
				}
			}
			if(UAC != null){ lines.Add(UAC.GetER7(options)); }
			if(MSA != null){ lines.Add(MSA.GetER7(options)); }
			if(ERR != null && ERR.Length > 0)
			{
				for(int i = 0; i < ERR.Length; i++)
				{
    				lines.Add(ERR[i].GetER7(options));
				}
			}
			if(QAK != null){ lines.Add(QAK.GetER7(options)); }
			if(QRD != null){ lines.Add(QRD.GetER7(options)); }
			if(QRF != null){ lines.Add(QRF.GetER7(options)); }
			if(MFI != null){ lines.Add(MFI.GetER7(options)); }
			if(MF_QUERY != null && MF_QUERY.Length > 0)
			{
				for(int i = 0; i < MF_QUERY.Length; i++)
				{
    				// Each group returns its own text, which may already span several segments
    				// joined inside the group.
    				lines.Add(MF_QUERY[i].GetER7(options));
				}
			}
			if(DSC != null){ lines.Add(DSC.GetER7(options)); }
			
			// Custom segments always come last, after DSC, matching how the parser collects them
			// from what is left over.
			lines.AddRange(GetZSegmentsER7(options));
			
			// Two segments, for example MSH then MSA, give "MSH...\rMSA..." with no final carriage
			// return.
			return string.Join("\r", lines.ToArray());
		}
#pragma warning restore CS1591

		#endregion
    }
}
