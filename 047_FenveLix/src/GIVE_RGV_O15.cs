/*
 * Holds one RXG segment, repeating RXR and RXC segments, and an optional repeating
 * OBSERVATION_RGV_O15 group. The attributes cover seven versions, from v24 through v281.
 * ConsumeTextSegmentsForGroup reads the three segment kinds from a shared stack and then hands
 * that stack to the nested group type. GetER7 writes the members back out in the same order.
 * CanConsume checks the same sequence, asking a temporary nested group for the final decision. A
 * static map built once from this type supplies the required flags.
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
	public class GIVE_RGV_O15 : AbstractGroup
	{
		
		/// <summary>
		/// Built by the static constructor and shared across instances; the base class reaches it
		/// only through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Marked required and non-repeating in each of the seven listed versions; only the
		/// position number differs between versions.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("61 RXG", 61)]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v251, 40, HL7Repeat.False, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.True, "RXG")]
        [HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.True, "RXG")]
		public RXG RXG { get; set; }

		 
		/// <summary>
		/// Repeating and required in every listed version, so it is held as an array.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("35 RXR", 35)]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		 
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("39 RXC", 39)]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		public RXC[] RXC { get; set; }

		 
		/// <summary>
		/// Unlike the three segment members, this group is marked optional in each listed version,
		/// while still repeating.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("70 OBSERVATION", 70)]
        [HL7Field(HL7Version.v24, 70, HL7Repeat.True, HL7Required.False, "OBSERVATION_RGV_O15")]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.True, HL7Required.False, "OBSERVATION_RGV_O15")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.True, HL7Required.False, "OBSERVATION_RGV_O15")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.True, HL7Required.False, "OBSERVATION_RGV_O15")]
        [HL7Field(HL7Version.v27, 52, HL7Repeat.True, HL7Required.False, "OBSERVATION_RGV_O15")]
        [HL7Field(HL7Version.v28, 56, HL7Repeat.True, HL7Required.False, "OBSERVATION_RGV_O15")]
        [HL7Field(HL7Version.v281, 56, HL7Repeat.True, HL7Required.False, "OBSERVATION_RGV_O15")]
		public OBSERVATION_RGV_O15[] OBSERVATION { get; set; }

		

	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        
	        // The order RXG, RXR, RXC, then OBSERVATION must match the segment order expected in
	        // the stack, since each call reads from the same availableData.
	        this.RXG = this.PopSegmentParseAndCheckRequired<RXG>(availableData, options, "RXG");
	        
	        this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
	        
	        this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
	        
	        // The nested groups are parsed last, through ProcessGroupArray rather than a segment
	        // helper.
	        this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_RGV_O15>(availableData, options, "OBSERVATION");
	        
	    }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
            bool thisSegmentType = availableData.StartsWith("RXG", StringComparison.OrdinalIgnoreCase);
            // If IsRequired reports RXG as required for options.Version, as its attributes mark
            // for every listed version, a line not starting with "RXG" returns false here and no
            // later check runs.
            if (this.IsRequired("RXG", options.Version) || thisSegmentType) return thisSegmentType;
            
            thisSegmentType = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXR", options.Version) || thisSegmentType) return thisSegmentType;
            
            thisSegmentType = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RXC", options.Version) || thisSegmentType) return thisSegmentType;
            
            
            // A fresh OBSERVATION_RGV_O15 is built only to test the line. Trace: for a line
            // matching none of RXG, RXR or RXC, with all three optional, the result is whatever
            // this nested check returns.
            OBSERVATION_RGV_O15 CHK;
					
            	CHK = new OBSERVATION_RGV_O15();
            	thisSegmentType = CHK.CanConsume(availableData, options);
            	
			
            // With OBSERVATION optional, a failed nested check skips this return and reaches the
            // final false, which is the same value.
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
		
		static GIVE_RGV_O15()
		{
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GIVE_RGV_O15));
		}
		
		
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            // Members are rendered in parse order. A null member or an empty rendering contributes
            // nothing, so gaps never produce blank lines.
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

            // Example: RXG renders "RXG|a", one RXR renders "RXR|b" and OBSERVATION is null, which
            // gives "RXG|a\rRXR|b".
            return string.Join("\r", segments.ToArray());
        }
	}
}
