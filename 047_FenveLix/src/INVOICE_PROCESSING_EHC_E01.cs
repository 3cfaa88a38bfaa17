/*
 * Holds an invoice-processing group made only of IPR segments and converts it between parsed
 * objects and ER7 text. CanConsume checks whether a line can begin the group,
 * ConsumeTextSegmentsForGroup reads the IPR entries from a shared stack into an array, and GetER7
 * writes every entry back in array order.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
    [DataContract]
    public class INVOICE_PROCESSING_EHC_E01 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The rules change with version: in v26 and v27 IPR is required and single, while in v28
        /// and v281 it may repeat and be absent, so the property is an array for all of them.
        /// </summary>
        [DataMember]
        [PropertyClassification("46 IPR", 46)]
        [HL7Field(HL7Version.v26, 46, 
            HL7Repeat.False, 
            HL7Required.True, "IPR")]
        [HL7Field(HL7Version.v27, 46, 
            HL7Repeat.False, 
            HL7Required.True, "IPR")]
        [HL7Field(HL7Version.v28, 50, 
            HL7Repeat.True, 
            HL7Required.False, "IPR")]
        [HL7Field(HL7Version.v281, 50, 
            HL7Repeat.True, 
            HL7Required.False, "IPR")]
        public FenveLix.IPR[] IPR { get; set; }
        
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Uses the array form of the helper, so a single call fills the whole IPR array from
			// the stack.
			this.IPR = PopSegmentParseAndCheckRequiredArray<FenveLix.IPR>(availableData, options, "IPR");
			
		}
		/// <summary>
		/// With a single segment the answer is simply whether the line starts with "IPR", ignoring
		/// case; the required check only decides which path reaches that test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Start with required IPR
			if (IsRequired("IPR", options.Version) || availableData.StartsWith("IPR", StringComparison.OrdinalIgnoreCase))
			{
			  	return availableData.StartsWith("IPR", StringComparison.OrdinalIgnoreCase);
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
            get { return "INVOICE_PROCESSING"; }
        }
        
        # pragma warning disable
        static INVOICE_PROCESSING_EHC_E01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INVOICE_PROCESSING_EHC_E01));
            
        }
        # pragma warning restore
        
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> buff = new List<string>();
            // A null or empty array writes nothing; otherwise each element's ER7 text is added in
            // index order, dropping empty ones.
            if (this.IPR != null && this.IPR.Length != 0)
            {
                for (int i = 0; i < this.IPR.Length; i++)
                {
                    string val = this.IPR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                    {
                        buff.Add(val);
                    }
                }
            }
            return String.Join("\r", buff.ToArray());
        }
    }
}
