/*
 * Represents an HL7 group with one AIP segment and then any number of NTE segments. The parser
 * calls CanConsume to see whether a text segment can open the group. ConsumeTextSegmentsForGroup
 * then takes the AIP and the NTE entries off the shared stack. GetER7 writes the text back in that
 * AIP-then-NTE order. The static required map is filled once by the static constructor and shared
 * by all instances.
 */
using System;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{   
    [System.Runtime.Serialization.DataContract()]
    public class PERSONNEL_RESOURCE_SIU_S22: AbstractGroup 
    {
        /// <summary>
        /// Static and shared by all instances; it stays empty until the static constructor fills it
        /// for this type, which C# runs before the class is first used.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
        [System.Runtime.Serialization.DataMember()]
        [PropertyClassification("63 AIP", 63)]
        [HL7Field(HL7Version.v23, 63, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMember()]
        [PropertyClassification("5 NTE", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }
        
        #region Group base class methods
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // Reading AIP before NTE keeps the order CanConsume checks and GetER7 emits.
            this.AIP = PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A case-insensitive prefix test, so a line starting "aip|" is treated the same as
            // "AIP|".
            bool canConsume = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            // If AIP is required for the version, any line other than AIP returns false right here
            // without NTE being checked; e.g. "NTE|1|x" gives false.
            if (IsRequired("AIP", options.Version) || canConsume)
                return canConsume;
            // Only reached when AIP is optional for this version and missing from the line,
            // allowing an NTE to open the group.
            canConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsume)
                return canConsume;
            return false;                    
        }
        #endregion
        
        #region Entity base class methods
        
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; } 
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get {   return "PERSONNEL_RESOURCE";  }
        }
        
        
        static PERSONNEL_RESOURCE_SIU_S22()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SIU_S22));
        }
        
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> dataAsHL7 = new System.Collections.Generic.List<string>();
            if (this.AIP != null)
            {
                var add = this.AIP.GetER7(options);
                if (!String.IsNullOrEmpty(add))
                    dataAsHL7.Add(add);
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var add = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(add))
                        dataAsHL7.Add(add);
                }
            }
            // Carriage returns separate the segments, with none at the end: "AIP|1" plus NTE texts
            // "NTE|1" and "" gives "AIP|1\rNTE|1"; an empty group gives an empty string.
            return String.Join("\r", dataAsHL7.ToArray());
        }

        #endregion
    }
}
