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
    public partial class MFR_M04 : AbstractMessage
    {
        /// <summary>
        /// A separate map from MFR_M01's, filled by this class's own static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        ///  Constructor for a new MFR_M04 message
        /// </summary>
        public MFR_M04()
        {
            // Same guard as in MFR_M01: MSH may not exist yet when this constructor runs.
            if(MSH != null){
                // Stamps the message type so a new message writes as MFR^M04.
                MSH.MessageType = new MSG { MessageCode = "MFR", TriggerEvent = "M04"};
            }
        }
#pragma warning restore CS1591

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
        /// Property: One occurrence of a segment in the sequence MSA.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 3)]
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
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }

        /// <summary>
        /// Property: Zero or one occurrences of a segment in the sequence QAK.
        /// Used to determine if a query has made any matches.
        /// </summary>
        [DataMember]
        [PropertyClassification("QAK", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
        public QAK QAK { get; set; }

        /// <summary>
        /// Property: One occurrence of a segment in the sequence QRD.
        /// Contains the query string for the real-time query.
        /// </summary>
        [DataMember]
        [PropertyClassification("QRD", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; }

        /// <summary>
        /// Property: Zero or one occurrences of a segment in the sequence QRF.
        /// contains query inforamtion for various queries.
        /// </summary>
        [DataMember]
        [PropertyClassification("QRF", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; }

        /// <summary>
        /// Property: One occurrence of a segment in the sequence MFI.
        /// Represents the Master File Internal meta information
        /// </summary>
        [DataMember]
        [PropertyClassification("MFI", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "MFI")]
        public MFI MFI { get; set; }

        /// <summary>
        /// Property: Zero to Many occurrences of a Group in the sequence MF_QUERY.
        /// </summary>
        [DataMember]
        [PropertyClassification("MF_QUERY", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.True, "MF_QUERY_MFR_M04")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "MF_QUERY_MFR_M04")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "MF_QUERY_MFR_M04")]
        public MF_QUERY_MFR_M04[] MF_QUERY { get; set; }

        /// <summary>
        /// Property: Zero or one occurrences of a segment in the sequence DSC.
        /// Continuation poitner
        /// </summary>
        [DataMember]
        [PropertyClassification("DSC", 15)]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        
        /// <summary>
        /// Property: Zero or one occurrences of a segment in the sequence UAC.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        #pragma warning disable CS1591
        /// <summary>
        /// Only 2.5, 2.5.1 and 2.6 are handled. In every version SFT comes right after MSH, before
        /// MSA, as in MFR_M01.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
    		if (HL7Version.v25 == options.Version)
            {
    			// SFT must be popped first; if it were read after MSA, a leading SFT would be
    			// offered to the MSA read instead.
    			SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
    			MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
    			ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
    			QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
    			QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
    			QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
    			MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
    			// Consumes consecutive MF_QUERY_MFR_M04 groups until the top segment no longer
    			// starts one.
    			MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M04>(availableData, options, "MF_QUERY");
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
    			MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M04>(availableData, options, "MF_QUERY");
    			DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
    		}
    		if (HL7Version.v26 == options.Version)
            {
    			SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
    			// UAC is read only for 2.6, after SFT, and GetER7 writes it in that same place.
    			UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
    			MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
    			ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
    			QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
    			QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
    			QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
    			MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
    			MF_QUERY = ProcessGroupArray<MF_QUERY_MFR_M04>(availableData, options, "MF_QUERY");
    			DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
    		}
           
            // Leftover segments are parsed as custom trailing segments; a null or empty stack
            // skips this.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        #pragma warning restore CS1591

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Function: Returns a all the segments that are present in this message by name
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
	    {
            // The 2.5 list includes LCH, while 2.5.1 and 2.6 go straight from CDM to PRC.
            if(HL7Version.v25 == version)
            {
    			return new string[] { "MSH", "SFT", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "CDM", "LCH", "PRC", "DSC" };
            }
            else if(HL7Version.v251 == version)
            {
    			return new string[] { "MSH", "SFT", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "CDM", "PRC", "DSC" };
            }
            else if(HL7Version.v26 == version)
            {
    			return new string[] { "MSH", "SFT", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "CDM", "PRC", "DSC", "UAC" };
            }
            // An unlisted version gets an empty array.
            return new string[0];
	    }
	    
	    /// <summary>
        /// The Entity type  in the the tables
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "MFR_M04";

#pragma warning disable CS1591
        #region ConsumeTextSegments

        /// <summary>
        /// Fills the shared required map once, before any instance parses.
        /// </summary>
        static MFR_M04()
        {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFR_M04));
        }

		#endregion
		#region GetER7

		/// <summary>
		/// Writes in the parser's order, with SFT straight after MSH, so the output reads back into
		/// the same properties. Null and empty members produce no line.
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
    				lines.Add(MF_QUERY[i].GetER7(options));
				}
			}
			if(DSC != null){ lines.Add(DSC.GetER7(options)); }
			
			// Custom segments always come after every standard segment.
			lines.AddRange(GetZSegmentsER7(options));
			
			// Segments are joined with carriage returns and no trailing separator.
			return string.Join("\r", lines.ToArray());
		}
#pragma warning restore CS1591

		#endregion
    }
}
