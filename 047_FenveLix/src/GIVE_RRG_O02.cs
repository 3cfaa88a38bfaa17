/*
 * Holds one RXG segment followed by repeating RXR and RXC segments, with no nested groups. It
 * parses them from a shared stack in that order and writes them back in the same order as ER7 text
 * joined by carriage returns. CanConsume tests a line against the members in sequence and stops at
 * the first that matches or is required for the version. A static map filled once from this type
 * supplies those required flags.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;

namespace FenveLix
{
	[DataContract]
	public class GIVE_RRG_O02 : AbstractGroup
	{
		
		/// <summary>
		/// Static and filled once in the static constructor, so every instance sees the same
		/// required flags.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("23 RXG", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "RXG")]
		public RXG RXG { get; set; }

		 
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("25 RXR", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		 
		/// <summary>
		/// Marked optional in both listed versions, unlike RXG and RXR, which are marked required.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("29 RXC", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "RXC")]
		public RXC[] RXC { get; set; }

		

	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        
	        this.RXG = this.PopSegmentParseAndCheckRequired<RXG>(availableData, options, "RXG");
	        
	        // RXR follows RXG and precedes RXC; all three read the same stack, so this order is
	        // the segment order looked for.
	        this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
	        
	        this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
	        
	    }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
            bool thisSegmentType = availableData.StartsWith("RXG", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXG", options.Version) || thisSegmentType) return thisSegmentType;
            
            thisSegmentType = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXR", options.Version) || thisSegmentType) return thisSegmentType;
            
            // Last test: an optional RXC that does not match falls through to the final false, so
            // the result for an unmatched line is false either way.
            thisSegmentType = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXC", options.Version) || thisSegmentType) return thisSegmentType;
            
            return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "GIVE"; }
		}
		
		static GIVE_RRG_O02()
		{
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GIVE_RRG_O02));
		}
		
		
        /// <summary>
        /// Example: RXG renders "RXG|a", RXR holds one entry rendering "RXR|b" and RXC is empty,
        /// which gives "RXG|a\rRXR|b". A group with nothing set returns "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            if (this.RXG != null)
            {
                string result = this.RXG.GetER7(options);
                if (!string.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }
            if (this.RXR != null && this.RXR.Length > 0)
            {
                for (int i = 0; i < this.RXR.Length; i++) {
                    string result = this.RXR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }
            if (this.RXC != null && this.RXC.Length > 0)
            {
                for (int i = 0; i < this.RXC.Length; i++) {
                    string result = this.RXC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }

            return string.Join("\r", segments.ToArray());
        }
	}
}
