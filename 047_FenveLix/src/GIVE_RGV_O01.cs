/*
 * Holds one RXG segment, repeating RXR and RXC segments, and a repeating nested
 * OBSERVATION_RGV_O01 group, and converts them between a stack of segment lines and ER7 text.
 * Parsing reads RXG, RXR and RXC as segments and then passes the same stack to the nested group
 * type. Output walks the same members in the same order. CanConsume mirrors that order and hands
 * its last check to a temporary OBSERVATION_RGV_O01. Required flags come from a static map filled
 * once from this type.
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
	public class GIVE_RGV_O01 : AbstractGroup
	{
		
		/// <summary>
		/// One map per class, shared by all instances and exposed to the base class through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("60 RXG", 60)]
        [HL7Field(HL7Version.v23, 60, HL7Repeat.False, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.True, "RXG")]
		public RXG RXG { get; set; }

		 
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("34 RXR", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		 
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("38 RXC", 38)]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.True, "RXC")]
		public RXC[] RXC { get; set; }

		 
		/// <summary>
		/// The attributes differ by version: for v23 the group is marked non-repeating and
		/// optional, for v231 repeating and required. The property is an array in both cases.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("69 OBSERVATION", 69)]
        [HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "OBSERVATION_RGV_O01")]
        [HL7Field(HL7Version.v231, 70, HL7Repeat.True, HL7Required.True, "OBSERVATION_RGV_O01")]
		public OBSERVATION_RGV_O01[] OBSERVATION { get; set; }

		

	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        
	        this.RXG = this.PopSegmentParseAndCheckRequired<RXG>(availableData, options, "RXG");
	        
	        this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
	        
	        this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
	        
	        // Unlike the three segment members, OBSERVATION is parsed as an array of nested groups
	        // through ProcessGroupArray. It comes after the segments, from the same stack.
	        this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_RGV_O01>(availableData, options, "OBSERVATION");
	        
	    }

		/// <summary>
		/// Each member is tried in parse order, and the first one that matches the line or is
		/// required for options.Version returns the answer. A required RXG therefore rejects any
		/// line not starting with "RXG".
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
            bool thisSegmentType = availableData.StartsWith("RXG", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXG", options.Version) || thisSegmentType) return thisSegmentType;
            
            thisSegmentType = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXR", options.Version) || thisSegmentType) return thisSegmentType;
            
            thisSegmentType = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXC", options.Version) || thisSegmentType) return thisSegmentType;
            
            
            // A new OBSERVATION_RGV_O01 is created only to ask whether it can start at this line.
            // Trace: for a line starting with none of RXG, RXR or RXC, with all three optional,
            // each prefix test falls through, so the nested group's answer decides.
            OBSERVATION_RGV_O01 CHK;
					
            	CHK = new OBSERVATION_RGV_O01();
            	thisSegmentType = CHK.CanConsume(availableData, options);
            	
			
            // Whichever branch runs, the value returned from here on equals the nested group's
            // answer, because an unmatched, optional OBSERVATION falls to the final false.
            if (this.IsRequired("OBSERVATION", options.Version) || thisSegmentType) return thisSegmentType;
            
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
		
		static GIVE_RGV_O01()
		{
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GIVE_RGV_O01));
		}
		
		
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
            // Each OBSERVATION element renders its whole nested group, and that text is added as
            // one entry, so any separators inside it come from the nested GetER7.
            if (this.OBSERVATION != null && this.OBSERVATION.Length > 0)
            {
                for (int i = 0; i < this.OBSERVATION.Length; i++) {
                    string result = this.OBSERVATION[i].GetER7(options);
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
