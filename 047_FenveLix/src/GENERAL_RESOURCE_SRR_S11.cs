/*
 * Carries one AIG segment and a repeating run of NTE segments. It parses them in that order from a
 * shared stack and emits them in the same order as carriage-return-joined text. CanConsume checks
 * the members in the same sequence and stops at the first that matches the line or is required. A
 * static map, filled once from this type, supplies the required flags to the base class.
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
	public class GENERAL_RESOURCE_SRR_S11 : AbstractGroup
	{
		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Marked non-repeating and required for v23, which matches its single-object type here,
		/// while NTE below is marked repeating, optional and held as an array.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("43 AIG", 43)]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "AIG")]
		public AIG AIG { get; set; }

		 
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 NTE", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		

	    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	    {
	        
	        // AIG must be assigned first because the NTE call reads from the same stack
	        // afterwards.
	        this.AIG = this.PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
	        
	        this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	        
	    }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
            // Matching is by prefix with OrdinalIgnoreCase, so "aig|..." is accepted the same as
            // "AIG|...".
            bool thisSegmentType = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("AIG", options.Version) || thisSegmentType) return thisSegmentType;
            
            thisSegmentType = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || thisSegmentType) return thisSegmentType;
            
            return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "GENERAL_RESOURCE"; }
		}
		
		static GENERAL_RESOURCE_SRR_S11()
		{
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SRR_S11));
		}
		
		
        /// <summary>
        /// Builds a list of rendered segments and joins them with "\r". It returns "" when AIG is
        /// null and NTE is null or empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            if (this.AIG != null)
            {
                string result = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++) {
                    string result = this.NTE[i].GetER7(options);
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
