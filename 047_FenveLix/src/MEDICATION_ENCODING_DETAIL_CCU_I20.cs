/*
 * Converts between segment text and a group made of a required RXE followed by repeating RXR, RXC
 * and OBX segments. Parsing goes through ConsumeTextSegmentsForGroup, which hands one stack of
 * lines to a helper per segment, in the group's segment order. CanConsume checks a single line so
 * a caller can decide whether to hand the stack to this group. A per-type static map of required
 * flags backs the MAP_OF_SEGMENT_TO_REQUIRED override. GetER7 writes the segments back out in the
 * same order.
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
    public class MEDICATION_ENCODING_DETAIL_CCU_I20 : AbstractGroup
    {


        /// <summary>
        /// This static map is filled once by the static constructor and returned unchanged by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("96 RXE", 96)]
        [HL7Field(HL7Version.v27,96,HL7Repeat.False,HL7Required.True,"RXE")]
        [HL7Field(HL7Version.v28,105,HL7Repeat.False,HL7Required.True,"RXE")]
        [HL7Field(HL7Version.v281,105,HL7Repeat.False,HL7Required.True,"RXE")]
        public RXE RXE { get; set; } 

        [DataMember]
        [PropertyClassification("91 RXR", 91)]
        [HL7Field(HL7Version.v27,91,HL7Repeat.True,HL7Required.True,"RXR")]
        [HL7Field(HL7Version.v28,97,HL7Repeat.True,HL7Required.True,"RXR")]
        [HL7Field(HL7Version.v281,97,HL7Repeat.True,HL7Required.True,"RXR")]
        public RXR[] RXR { get; set; } 

        [DataMember]
        [PropertyClassification("92 RXC", 92)]
        [HL7Field(HL7Version.v27,92,HL7Repeat.True,HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28,98,HL7Repeat.True,HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281,98,HL7Repeat.True,HL7Required.False, "RXC")]
        public RXC[] RXC { get; set; } 

        [DataMember]
        [PropertyClassification("35 OBX", 35)]
        [HL7Field(HL7Version.v27,35,HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28,36,HL7Repeat.False,HL7Required.True,"OBX")]
        [HL7Field(HL7Version.v281,36,HL7Repeat.False,HL7Required.True,"OBX")]
        public OBX[] OBX { get; set; } 

        /// <summary>
        /// The call order follows the group's segment order over one shared stack. RXE is taken as
        /// a single value and the rest as arrays, matching the property types.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXE = PopSegmentParseAndCheckRequired<RXE>( availableData, options, "RXE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX");
        }

		/// <summary>
		/// The first segment that is required for the version, or that the line starts with,
		/// settles the answer. With RXE not required and "OBX|1" given, the RXE, RXR and RXC checks
		/// fall through only if none of those is required, and the OBX check returns true.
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
			// This is reached only when no segment is required for options.Version and the line
			// matches none of the four prefixes.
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
        /// <summary>
        /// This runs once for the type. The helper receives this class's Type, so the map is built
        /// for this group alone.
        /// </summary>
        static MEDICATION_ENCODING_DETAIL_CCU_I20(){
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap ( SEGMENT_VERSION_REQUIRED_MAP, typeof ( MEDICATION_ENCODING_DETAIL_CCU_I20 ) );
        }

        /// <summary>
        /// Non-empty ER7 strings are collected from RXE, then each RXR, RXC and OBX entry, and
        /// joined with "\r". Null properties, empty arrays and empty renderings add nothing. For
        /// example, RXE "RXE|1" plus OBX "OBX|2" gives "RXE|1\rOBX|2".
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
