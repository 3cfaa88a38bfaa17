/*
 * Holds one RXE segment and repeating RXR, RXC and OBX segments, and moves them between text lines
 * and typed properties. Lines come in through ConsumeTextSegmentsForGroup, which gives a shared
 * stack to one helper per segment in group order. CanConsume answers, for a single line, whether
 * this group can start there. A static, per-type map of required flags, built in the static
 * constructor, is exposed through MAP_OF_SEGMENT_TO_REQUIRED. GetER7 rebuilds the text in the same
 * segment order.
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
    public class MEDICATION_ENCODING_DETAIL_CQU_I19 : AbstractGroup
    {


        /// <summary>
        /// This map is shared across all instances and assigned before first use by the static
        /// constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("98 RXE", 98)]
        [HL7Field(HL7Version.v27,98,HL7Repeat.False,HL7Required.True,"RXE")]
        [HL7Field(HL7Version.v28,107,HL7Repeat.False,HL7Required.True,"RXE")]
        [HL7Field(HL7Version.v281,107,HL7Repeat.False,HL7Required.True,"RXE")]
        public RXE RXE { get; set; } 

        [DataMember]
        [PropertyClassification("93 RXR", 93)]
        [HL7Field(HL7Version.v27,93,HL7Repeat.True,HL7Required.True,"RXR")]
        [HL7Field(HL7Version.v28,99,HL7Repeat.True,HL7Required.True,"RXR")]
        [HL7Field(HL7Version.v281,99,HL7Repeat.True,HL7Required.True,"RXR")]
        public RXR[] RXR { get; set; } 

        [DataMember]
        [PropertyClassification("94 RXC", 94)]
        [HL7Field(HL7Version.v27,94,HL7Repeat.True,HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28,100,HL7Repeat.True,HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281,100,HL7Repeat.True,HL7Required.False, "RXC")]
        public RXC[] RXC { get; set; } 

        /// <summary>
        /// OBX's required and repeat flags differ by version: optional and repeating under v27,
        /// required and single under v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("37 OBX", 37)]
        [HL7Field(HL7Version.v27,37,HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28,38,HL7Repeat.False,HL7Required.True,"OBX")]
        [HL7Field(HL7Version.v281,38,HL7Repeat.False,HL7Required.True,"OBX")]
        public OBX[] OBX { get; set; } 

        /// <summary>
        /// All four helpers read the same stack in the group's segment order. Reordering the calls
        /// would change which lines each property receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXE = PopSegmentParseAndCheckRequired<RXE>( availableData, options, "RXE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX");
        }

		/// <summary>
		/// The segments are walked in order, and a segment stops the walk when it is required for
		/// options.Version or when the line starts with its name, ignoring case. For example, with
		/// RXE required, "RXC|..." returns false at the first check. Any line starting with those
		/// three letters counts as a match.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool hasRXE = availableData.StartsWith("RXE", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("RXE", options.Version) || hasRXE)
			{
				return hasRXE;
			}
			bool hasRXR = availableData.StartsWith("RXR", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("RXR", options.Version) || hasRXR)
			{
				return hasRXR;
			}
			bool hasRXC = availableData.StartsWith("RXC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("RXC", options.Version) || hasRXC)
			{
				return hasRXC;
			}
			bool hasOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || hasOBX)
			{
				return hasOBX;
			}
			// This is reached only when nothing is required for this version and no prefix
			// matched.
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
				return "MEDICATION_ENCODING_DETAIL";
			}
		}
        static MEDICATION_ENCODING_DETAIL_CQU_I19(){
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap ( SEGMENT_VERSION_REQUIRED_MAP, typeof ( MEDICATION_ENCODING_DETAIL_CQU_I19 ) );
        }

        /// <summary>
        /// Each segment's ER7 string is gathered in group order, skipping nulls, empty arrays and
        /// empty results, and the parts are joined with carriage returns. For example, RXE "RXE|a"
        /// and RXC entries "" and "RXC|b" give "RXE|a\rRXC|b". With nothing present the result is
        /// "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			List<string> betweenBraces = new List<string>();
			if (this.RXE  != null)
			{
				string thisString = this.RXE.GetER7(options);
				if (!string.IsNullOrEmpty(thisString))
				{
					betweenBraces.Add(thisString);
				}
			}
			if (this.RXR != null && this.RXR.Length > 0)
			{
				for(int i = 0; i < this.RXR.Length; i++)
				{
					string thisString = this.RXR[i].GetER7(options);
					if (!string.IsNullOrEmpty(thisString))
					{
						betweenBraces.Add(thisString);
					}
				}
			}
			if (this.RXC != null && this.RXC.Length > 0)
			{
				for(int i = 0; i < this.RXC.Length; i++)
				{
					string thisString = this.RXC[i].GetER7(options);
					if (!string.IsNullOrEmpty(thisString))
					{
						betweenBraces.Add(thisString);
					}
				}
			}
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for(int i = 0; i < this.OBX.Length; i++)
				{
					string thisString = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(thisString))
					{
						betweenBraces.Add(thisString);
					}
				}
			}
            return string.Join("\r", betweenBraces.ToArray());
        }
    }
}
