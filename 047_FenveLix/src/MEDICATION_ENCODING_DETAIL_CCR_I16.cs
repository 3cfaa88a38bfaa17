/*
 * Maps one RXE segment followed by repeating RXR, RXC and OBX segments between segment text lines
 * and typed properties. ConsumeTextSegmentsForGroup fills the properties in group order from a
 * shared stack of lines. CanConsume lets a caller test a single line first. The static map of
 * segment names to required flags is built once per type and given to the base class through the
 * MAP_OF_SEGMENT_TO_REQUIRED override. GetER7 turns the properties back into text joined by
 * carriage returns.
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
    public class MEDICATION_ENCODING_DETAIL_CCR_I16 : AbstractGroup
    {


        /// <summary>
        /// This map is shared by all instances of this type. The static constructor fills it before
        /// any instance or static member is used, so readers never see it null.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("116 RXE", 116)]
        [HL7Field(HL7Version.v27,116,HL7Repeat.False,HL7Required.True,"RXE")]
        [HL7Field(HL7Version.v28,128,HL7Repeat.False,HL7Required.True,"RXE")]
        [HL7Field(HL7Version.v281,128,HL7Repeat.False,HL7Required.True,"RXE")]
        public RXE RXE { get; set; } 

        [DataMember]
        [PropertyClassification("111 RXR", 111)]
        [HL7Field(HL7Version.v27,111,HL7Repeat.True,HL7Required.True,"RXR")]
        [HL7Field(HL7Version.v28,120,HL7Repeat.True,HL7Required.True,"RXR")]
        [HL7Field(HL7Version.v281,120,HL7Repeat.True,HL7Required.True,"RXR")]
        public RXR[] RXR { get; set; } 

        [DataMember]
        [PropertyClassification("112 RXC", 112)]
        [HL7Field(HL7Version.v27,112,HL7Repeat.True,HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28,121,HL7Repeat.True,HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281,121,HL7Repeat.True,HL7Required.False, "RXC")]
        public RXC[] RXC { get; set; } 

        /// <summary>
        /// OBX is marked optional and repeating for v27, but required and non-repeating for v28 and
        /// v281. The property stays an array for every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("27 OBX", 27)]
        [HL7Field(HL7Version.v27,27,HL7Repeat.True,HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28,28,HL7Repeat.False,HL7Required.True,"OBX")]
        [HL7Field(HL7Version.v281,28,HL7Repeat.False,HL7Required.True,"OBX")]
        public OBX[] OBX { get; set; } 

        /// <summary>
        /// The four calls run in the order the segments appear in the group, and all of them get
        /// the same stack. Swapping two calls would change which lines each property receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXE = PopSegmentParseAndCheckRequired<RXE>( availableData, options, "RXE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX");
        }

		/// <summary>
		/// Segments are tested in group order, and the first one that is either required for
		/// options.Version or matches the line's prefix decides the result. For example, if RXE is
		/// required, "RXR|..." returns false without RXR being checked, while "rxe|..." returns
		/// true because the test ignores case.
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
        static MEDICATION_ENCODING_DETAIL_CCR_I16(){
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap ( SEGMENT_VERSION_REQUIRED_MAP, typeof ( MEDICATION_ENCODING_DETAIL_CCR_I16 ) );
        }

        /// <summary>
        /// Each present segment's ER7 text is collected in group order. Null properties, empty
        /// arrays and segments that render as empty strings are skipped. For example, RXE rendering
        /// "RXE|a" and two RXR rendering "RXR|x" and "" give "RXE|a\rRXR|x". An empty group yields
        /// an empty string.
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
            // The carriage return goes only between parts, so the result never ends with one.
            return string.Join("\r", betweenBraces.ToArray());
        }
    }
}
