/*
 * Models an HL7 RSP^Z82 response message and converts it between ER7 text and typed segment
 * properties. Parsing enters through ConsumeTextSegments, which pops segments off a
 * caller-supplied stack in a fixed order chosen by options.Version, assigns each to a property,
 * passes any leftovers to the Z-segment reader and returns the stack. GetER7 walks the same
 * properties in the same order to rebuild the text, joining segments with carriage returns. The
 * attributes on each property record a field position, repeat flag and required flag per HL7
 * version, and the static constructor hands the type to SetupStaticPropertyMap to fill one
 * string-to-bool map shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// The DataMember properties below are the message's segments and repeating group; MSH comes
	/// from AbstractMessage and is not declared here.
	/// </summary>
	[DataContract]
	public class RSP_Z82 : AbstractMessage
	{                


	    /// <summary>
	    /// Shared by every instance and filled only once, by the static constructor;
	    /// MAP_OF_SEGMENT_TO_REQUIRED hands out this same reference, so any change made through it
	    /// is seen by all RSP_Z82 objects.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;    
		/// <summary>
		/// base() runs first, so MSH is whatever the base constructor left; if it is null the
		/// message type is not stamped and stays unset.
		/// </summary>
		public RSP_Z82()
			: base()
		{        

            if (MSH != null)
			{
				// The code and trigger, RSP and Z82, are the two halves of HL7ENTITY_TYPE_NAME,
				// RSP_Z82.
				MSH.MessageType = new MSG(){ MessageCode = "RSP",TriggerEvent = "Z82"};
				
			}   

		}

    #region Children

        

        /// <summary>
        /// MSA's position moves with the segments ahead of it: 2 in v2.4, 3 in v2.5 and v2.5.1 once
        /// SFT takes 2, and 4 from v2.6 once UAC takes 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA
		{
			get;
			set;
		}

		

        /// <summary>
        /// ERR is the only single segment here flagged not required in every listed version, yet it
        /// is read with the same PopSegmentParseAndCheckRequired call as the required ones.
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR
		{
			get;
			set;
		}

		

        /// <summary>
        /// QAK sits at 6 in v2.4 but at 5 in v2.5 and v2.5.1, so positions are not a fixed offset
        /// between versions; each attribute must be edited on its own.
        /// </summary>
        [DataMember]
        [PropertyClassification("QAK", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK
		{
			get;
			set;
		}

		

        [DataMember]
        [PropertyClassification("QPD", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD
		{
			get;
			set;
		}

		

        [DataMember]
        [PropertyClassification("RCP", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		public RCP RCP
		{
			get;
			set;
		}

		

        /// <summary>
        /// HL7Repeat.True is why this is an array and is filled by ProcessGroupArray rather than a
        /// single pop; each element is a QUERY_RESPONSE_RSP_Z82 group, not a segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("QUERY_RESPONSE", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z82")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z82")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z82")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z82")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z82")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z82")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_Z82")]
		public QUERY_RESPONSE_RSP_Z82[] QUERY_RESPONSE
		{
			get;
			set;
		}

		

        /// <summary>
        /// DSC's positions, 88 in v2.4 and 52 or 53 later, are far above QUERY_RESPONSE's 8 or 9,
        /// but the parse code reads DSC straight after the group whatever the number.
        /// </summary>
        [DataMember]
        [PropertyClassification("DSC", 88)]
        [HL7Field(HL7Version.v24, 88, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 52, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 52, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 53, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v27, 53, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v28, 53, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v281, 53, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC
		{
			get;
			set;
		}

		

        /// <summary>
        /// With no v2.4 attribute and no read in the v2.4 branch, SFT stays null when parsing v2.4
        /// text.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT
		{
			get;
			set;
		}

		

        /// <summary>
        /// UAC has attributes only from v2.6, matching the branches that read it; for v2.4 through
        /// v2.5.1 it stays null after parsing.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC
		{
			get;
			set;
		}

		
    #endregion

        /// <summary>
        /// Each branch pops in ascending field-position order for its version; for v2.6 that is SFT
        /// 2, UAC 3, MSA 4, ERR 5, QAK 6, QPD 7, RCP 8, QUERY_RESPONSE 9, then DSC. A version
        /// matching none of the seven branches assigns nothing, and the whole stack goes to the
        /// Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

            // The branches are separate ifs rather than else-ifs, but since each compares against
            // one distinct version at most one of them runs.
            if (HL7Version.v24 == options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				// The group reader consumes as many QUERY_RESPONSE groups as the stack offers
				// before DSC is tried, so DSC is only found once the group reading stops.
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z82>(availableData, options, "QUERY_RESPONSE"); 
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

            // Same sequence as v2.4 with SFT added in front; reordering these calls changes which
            // text segment each property receives.
            if (HL7Version.v25 == options.Version)
			{
				// SFT is read first here, at its field position of 2.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z82>(availableData, options, "QUERY_RESPONSE"); 
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

            if (HL7Version.v251 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z82>(availableData, options, "QUERY_RESPONSE"); 
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

            // From v2.6 on the order is identical across v2.6, v2.7, v2.8 and v2.8.1, so a change
            // to one of these four branches usually belongs in all of them.
            if (HL7Version.v26 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read right after SFT, for v2.6 and later.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z82>(availableData, options, "QUERY_RESPONSE"); 
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

            if (HL7Version.v27 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z82>(availableData, options, "QUERY_RESPONSE"); 
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

            if (HL7Version.v28 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z82>(availableData, options, "QUERY_RESPONSE"); 
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

            if (HL7Version.v281 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_Z82>(availableData, options, "QUERY_RESPONSE"); 
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}


            // A null stack skips the Z-segment step and is returned as null; an empty one is
            // returned as is.
            if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}

            // The caller gets back whatever was not consumed, so a surrounding parser can carry on
            // from the same stack.
            return availableData;
        }


        /// <summary>
        /// Overrides the base accessor to expose the per-type static map rather than building one
        /// per instance.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }


        /// <summary>
        /// Returns a new array on each call, so callers may alter it freely. The list names every
        /// segment the message can contain, including those inside the QUERY_RESPONSE group such as
        /// PID, ORC and OBX; SFT and UAC are appended after DSC, so the list is not in parse order.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new string[] { @"MSH",@"MSA",@"ERR",@"QAK",@"QPD",@"RCP",@"PID",@"PD1",@"NTE",@"AL1",@"PV1",@"PV2",@"ORC",@"RXO",@"RXR",@"RXC",@"RXE",@"RXD",@"OBX",@"DSC" };
            }

            if (HL7Version.v25 == version)
            {
                // From v2.5 the list gains TQ1, TQ2 and SFT; v2.5 and v2.5.1 return the same
                // names.
                return new string[] { @"MSH",@"MSA",@"ERR",@"QAK",@"QPD",@"RCP",@"PID",@"PD1",@"NTE",@"AL1",@"PV1",@"PV2",@"ORC",@"RXO",@"RXR",@"RXC",@"RXE",@"RXD",@"OBX",@"TQ1",@"TQ2",@"DSC",@"SFT" };
            }

            if (HL7Version.v251 == version)
            {
                return new string[] { @"MSH",@"MSA",@"ERR",@"QAK",@"QPD",@"RCP",@"PID",@"PD1",@"NTE",@"AL1",@"PV1",@"PV2",@"ORC",@"RXO",@"RXR",@"RXC",@"RXE",@"RXD",@"OBX",@"TQ1",@"TQ2",@"DSC",@"SFT" };
            }

            if (HL7Version.v26 == version)
            {
                // From v2.6 UAC is added; v2.6, v2.7, v2.8 and v2.8.1 return the same names.
                return new string[] { @"MSH",@"MSA",@"ERR",@"QAK",@"QPD",@"RCP",@"PID",@"PD1",@"NTE",@"AL1",@"PV1",@"PV2",@"ORC",@"RXO",@"RXR",@"RXC",@"RXE",@"RXD",@"OBX",@"TQ1",@"TQ2",@"DSC",@"SFT",@"UAC" };
            }

            if (HL7Version.v27 == version)
            {
                return new string[] { @"MSH",@"MSA",@"ERR",@"QAK",@"QPD",@"RCP",@"PID",@"PD1",@"NTE",@"AL1",@"PV1",@"PV2",@"ORC",@"RXO",@"RXR",@"RXC",@"RXE",@"RXD",@"OBX",@"TQ1",@"TQ2",@"DSC",@"SFT",@"UAC" };
            }

            if (HL7Version.v28 == version)
            {
                return new string[] { @"MSH",@"MSA",@"ERR",@"QAK",@"QPD",@"RCP",@"PID",@"PD1",@"NTE",@"AL1",@"PV1",@"PV2",@"ORC",@"RXO",@"RXR",@"RXC",@"RXE",@"RXD",@"OBX",@"TQ1",@"TQ2",@"DSC",@"SFT",@"UAC" };
            }

            if (HL7Version.v281 == version)
            {
                return new string[] { @"MSH",@"MSA",@"ERR",@"QAK",@"QPD",@"RCP",@"PID",@"PD1",@"NTE",@"AL1",@"PV1",@"PV2",@"ORC",@"RXO",@"RXR",@"RXC",@"RXE",@"RXD",@"OBX",@"TQ1",@"TQ2",@"DSC",@"SFT",@"UAC" };
            }

            // Any other version yields an empty array instead of null.
            return new string[]{};
        }

        /// <summary>
        /// Matches the MSG code and trigger set in the instance constructor, joined by an
        /// underscore.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RSP_Z82";
            }
        }



        /// <summary>
        /// The map is created before SetupStaticPropertyMap is called with it, so it is non-null
        /// before any instance can read it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static RSP_Z82()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(
                SEGMENT_VERSION_REQUIRED_MAP
                , typeof(RSP_Z82)
                );
        }   



        /// <summary>
        /// Segment choice here ignores options.Version: every non-null property is written, so a
        /// UAC set on a message meant for v2.4 still appears; options is only passed down to each
        /// segment's own GetER7.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();


            // A null MSH is skipped, so the text can start with another segment.
            if (MSH != null)
            {
                segments.Add(MSH.GetER7(options));
            }

            // SFT is written right after MSH, matching the parse order and its field position of
            // 2.
            if (SFT != null && SFT.Length > 0)
            {
                for(int i = 0; i < SFT.Length; i++)
                {
                    segments.Add(SFT[i].GetER7(options));
                }   
            }

            // UAC follows SFT, mirroring the v2.6-and-later parse order.
            if (UAC != null)
            {
                segments.Add(UAC.GetER7(options));
            }


            if (MSA != null)
            {
                segments.Add(MSA.GetER7(options));
            }

            if (ERR != null)
            {
                segments.Add(ERR.GetER7(options));
            }

            if (QAK != null)
            {
                segments.Add(QAK.GetER7(options));
            }

            if (QPD != null)
            {
                segments.Add(QPD.GetER7(options));
            }

            if (RCP != null)
            {
                segments.Add(RCP.GetER7(options));
            }

            // Each group writes its own segment text, which lands in the list as one entry; a null
            // or empty array adds nothing.
            if (QUERY_RESPONSE != null && QUERY_RESPONSE.Length > 0)
            {
                for(int i = 0; i < QUERY_RESPONSE.Length; i++)
                {
                    segments.Add(QUERY_RESPONSE[i].GetER7(options));
                }   
            }

            if (DSC != null)
            {
                segments.Add(DSC.GetER7(options));
            }

            // Z segments always come last, after DSC, whatever their position in the text that was
            // parsed.
            segments.AddRange(GetZSegmentsER7(options));

            // Segments are separated by a single carriage return with none at the end; with no
            // segments set and no Z segments, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
