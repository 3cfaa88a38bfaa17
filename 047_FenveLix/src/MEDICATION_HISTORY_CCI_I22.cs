/*
 * Maps a medication history group between text lines and typed members: an ORC segment, repeating
 * order-detail groups, one encoding-detail group, repeating administration-detail groups and
 * repeating CTI segments. ConsumeTextSegmentsForGroup fills these members in order from one shared
 * stack, using segment helpers for ORC and CTI and group helpers for the nested groups. CanConsume
 * tests a single line by checking ORC and CTI by prefix and asking new, empty instances of the
 * nested groups to run their own CanConsume on it. A static per-type map of required flags backs
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 writes every member back out in the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WelriFen;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;


namespace FenveLix
{
    [DataContract]
    public class MEDICATION_HISTORY_CCI_I22 : AbstractGroup
    {


        /// <summary>
        /// This map is filled once by the static constructor and shared by all instances of this
        /// type.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("35 ORC", 35)]
        [HL7Field(HL7Version.v27,35,HL7Repeat.False,HL7Required.True,"ORC")]
        [HL7Field(HL7Version.v28,38,HL7Repeat.False,HL7Required.True,"ORC")]
        [HL7Field(HL7Version.v281,38,HL7Repeat.False,HL7Required.True,"ORC")]
        public ORC ORC { get; set; } 

        /// <summary>
        /// Under v27 the order detail is marked non-repeating, while v28 and v281 mark it
        /// repeating. The property is an array in every case.
        /// </summary>
        [DataMember]
        [PropertyClassification("84 MEDICATION_ORDER_DETAIL", 84)]
        [HL7Field(HL7Version.v27,84,HL7Repeat.False,HL7Required.False,"MEDICATION_ORDER_DETAIL_CCI_I22")]
        [HL7Field(HL7Version.v28,90,HL7Repeat.True,HL7Required.False,"MEDICATION_ORDER_DETAIL_CCI_I22")]
        [HL7Field(HL7Version.v281,90,HL7Repeat.True,HL7Required.False,"MEDICATION_ORDER_DETAIL_CCI_I22")]
        public MEDICATION_ORDER_DETAIL_CCI_I22[] MEDICATION_ORDER_DETAIL { get; set; } 

        [DataMember]
        [PropertyClassification("90 MEDICATION_ENCODING_DETAIL", 90)]
        [HL7Field(HL7Version.v27,90,HL7Repeat.False,HL7Required.False,"MEDICATION_ENCODING_DETAIL_CCI_I22")]
        [HL7Field(HL7Version.v28,99,HL7Repeat.False,HL7Required.False,"MEDICATION_ENCODING_DETAIL_CCI_I22")]
        [HL7Field(HL7Version.v281,99,HL7Repeat.False,HL7Required.False,"MEDICATION_ENCODING_DETAIL_CCI_I22")]
        public MEDICATION_ENCODING_DETAIL_CCI_I22 MEDICATION_ENCODING_DETAIL { get; set; } 

        [DataMember]
        [PropertyClassification("96 MEDICATION_ADMINISTRATION_DETAIL", 96)]
        [HL7Field(HL7Version.v27,96,HL7Repeat.True,HL7Required.False,"MEDICATION_ADMINISTRATION_DETAIL_CCI_I22")]
        [HL7Field(HL7Version.v28,108,HL7Repeat.True,HL7Required.False,"MEDICATION_ADMINISTRATION_DETAIL_CCI_I22")]
        [HL7Field(HL7Version.v281,108,HL7Repeat.True,HL7Required.False,"MEDICATION_ADMINISTRATION_DETAIL_CCI_I22")]
        public MEDICATION_ADMINISTRATION_DETAIL_CCI_I22[] MEDICATION_ADMINISTRATION_DETAIL { get; set; } 

        [DataMember]
        [PropertyClassification("76 CTI", 76)]
        [HL7Field(HL7Version.v27,76,HL7Repeat.True,HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28,82,HL7Repeat.True,HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281,82,HL7Repeat.True,HL7Required.False, "CTI")]
        public CTI[] CTI { get; set; } 

        /// <summary>
        /// The calls follow the group's member order over one stack. Nested groups go through
        /// ProcessGroup or ProcessGroupArray, and ORC and CTI go through the segment helpers. The
        /// string given to each group helper is the member's name as used in CanConsume's
        /// IsRequired checks.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ORC = PopSegmentParseAndCheckRequired<ORC>( availableData, options, "ORC");
            MEDICATION_ORDER_DETAIL = ProcessGroupArray<MEDICATION_ORDER_DETAIL_CCI_I22>(availableData, options, "MEDICATION_ORDER_DETAIL");
            MEDICATION_ENCODING_DETAIL = ProcessGroup<MEDICATION_ENCODING_DETAIL_CCI_I22>(availableData, options, "MEDICATION_ENCODING_DETAIL");
            MEDICATION_ADMINISTRATION_DETAIL = ProcessGroupArray<MEDICATION_ADMINISTRATION_DETAIL_CCI_I22>(availableData, options, "MEDICATION_ADMINISTRATION_DETAIL");
            this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>( availableData, options, "CTI");
        }

		/// <summary>
		/// Members are checked in order, and the first one that is required for options.Version or
		/// that accepts the line decides the result. If ORC is required, any line not starting with
		/// "ORC" returns false immediately. Otherwise a line such as "CTI|..." returns true only if
		/// no earlier member is required and none of the nested groups accepts it.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool hasORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ORC", options.Version) || hasORC)
			{
				return hasORC;
			}
			// A fresh instance is used only to run the nested group's own CanConsume. It is
			// discarded afterwards and does not touch this object's properties.
			MEDICATION_ORDER_DETAIL_CCI_I22 MEDICATION_ORDER_DETAIL = new MEDICATION_ORDER_DETAIL_CCI_I22();
			bool hasMEDICATION_ORDER_DETAIL = MEDICATION_ORDER_DETAIL.CanConsume(availableData, options);
			if (IsRequired("MEDICATION_ORDER_DETAIL", options.Version) || hasMEDICATION_ORDER_DETAIL)
			{
				return hasMEDICATION_ORDER_DETAIL;
			}
			// The encoding detail is a single group, so one probe instance covers it just as for
			// the arrays.
			MEDICATION_ENCODING_DETAIL_CCI_I22 MEDICATION_ENCODING_DETAIL = new MEDICATION_ENCODING_DETAIL_CCI_I22();
			bool hasMEDICATION_ENCODING_DETAIL = MEDICATION_ENCODING_DETAIL.CanConsume(availableData, options);
			if (IsRequired("MEDICATION_ENCODING_DETAIL", options.Version) || hasMEDICATION_ENCODING_DETAIL)
			{
				return hasMEDICATION_ENCODING_DETAIL;
			}
			MEDICATION_ADMINISTRATION_DETAIL_CCI_I22 MEDICATION_ADMINISTRATION_DETAIL = new MEDICATION_ADMINISTRATION_DETAIL_CCI_I22();
			bool hasMEDICATION_ADMINISTRATION_DETAIL = MEDICATION_ADMINISTRATION_DETAIL.CanConsume(availableData, options);
			if (IsRequired("MEDICATION_ADMINISTRATION_DETAIL", options.Version) || hasMEDICATION_ADMINISTRATION_DETAIL)
			{
				return hasMEDICATION_ADMINISTRATION_DETAIL;
			}
			bool hasCTI = availableData.StartsWith("CTI", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("CTI", options.Version) || hasCTI)
			{
				return hasCTI;
			}
			// This is reached only when no member is required for this version and none accepts
			// the line.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{
			get 
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME 
		{
			get 
			{
				return "MEDICATION_HISTORY";
			}
		}
        /// <summary>
        /// This runs once per type, before first use. The helper gets this class's Type, so the map
        /// belongs to this group.
        /// </summary>
        static MEDICATION_HISTORY_CCI_I22(){
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap ( SEGMENT_VERSION_REQUIRED_MAP, typeof ( MEDICATION_HISTORY_CCI_I22 ) );
        }

        /// <summary>
        /// Members are rendered in order: ORC, each order detail, the encoding detail, each
        /// administration detail, then each CTI. Nested groups return their own
        /// carriage-return-joined text, so their lines flatten into the same sequence. Null
        /// members, empty arrays and empty renderings are skipped. For example, ORC "ORC|1" and one
        /// CTI "CTI|x" give "ORC|1\rCTI|x".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			List<string> betweenBraces = new List<string>();
			if (this.ORC  != null)
			{
				string thisString = this.ORC.GetER7(options);
				if (!string.IsNullOrEmpty(thisString))
				{
					betweenBraces.Add(thisString);
				}
			}
			if (MEDICATION_ORDER_DETAIL != null && MEDICATION_ORDER_DETAIL.Length > 0)
			{
				for(int i = 0; i < MEDICATION_ORDER_DETAIL.Length; i++)
				{
					string thisString = MEDICATION_ORDER_DETAIL[i].GetER7(options);
					if (!string.IsNullOrEmpty(thisString))
					{
						betweenBraces.Add(thisString);
					}
				}
			}
			if (MEDICATION_ENCODING_DETAIL != null)
			{
				string thisString = MEDICATION_ENCODING_DETAIL.GetER7(options);
				if (!string.IsNullOrEmpty(thisString))
				{
					betweenBraces.Add(thisString);
				}
			}
			if (MEDICATION_ADMINISTRATION_DETAIL != null && MEDICATION_ADMINISTRATION_DETAIL.Length > 0)
			{
				for(int i = 0; i < MEDICATION_ADMINISTRATION_DETAIL.Length; i++)
				{
					string thisString = MEDICATION_ADMINISTRATION_DETAIL[i].GetER7(options);
					if (!string.IsNullOrEmpty(thisString))
					{
						betweenBraces.Add(thisString);
					}
				}
			}
			if (this.CTI != null && this.CTI.Length > 0)
			{
				for(int i = 0; i < this.CTI.Length; i++)
				{
					string thisString = this.CTI[i].GetER7(options);
					if (!string.IsNullOrEmpty(thisString))
					{
						betweenBraces.Add(thisString);
					}
				}
			}
            // Carriage returns go only between parts, so a group with nothing to write returns "".
            return string.Join("\r", betweenBraces.ToArray());
        }
    }
}
