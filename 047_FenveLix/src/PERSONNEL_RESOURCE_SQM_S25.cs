/*
 * Models an HL7 group made of one AIP segment followed by one optional APR segment. Its field
 * attributes give positions per HL7 version from v23 through v26, with AIP marked required and APR
 * not required in each. The parser calls CanConsume to check whether a text segment can open the
 * group. ConsumeTextSegmentsForGroup then pops the AIP and then the APR from the shared stack, and
 * GetER7 writes them back in that same order. A static required map, filled by the static
 * constructor, is shared by every instance.
 */
using System;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{   
    [System.Runtime.Serialization.DataContract()]
    public class PERSONNEL_RESOURCE_SQM_S25: AbstractGroup 
    {
        /// <summary>
        /// One dictionary for the whole class, empty until the static constructor fills it for this
        /// type; C# runs that constructor before the class is first used, so the map is ready
        /// before any instance checks it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
        [System.Runtime.Serialization.DataMember()]
        [PropertyClassification("34 AIP", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "AIP")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "AIP")]
        public AIP AIP
        {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMember()]
        [PropertyClassification("9 APR", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR
        {
            get;
            set;
        }
        
        #region Group base class methods
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // AIP is read before APR, matching the order CanConsume tests and GetER7 writes.
            this.AIP = PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            // Unlike a repeating segment, APR is read with the single-segment call and is stored
            // as one object rather than an array.
            this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
        }
        
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Only a case-insensitive prefix is compared, so "aip|1" matches as well as "AIP|1".
            bool canConsume = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            // When AIP is required for the version, any non-AIP line returns false here before APR
            // is tested; for example "APR|x" gives false.
            if (IsRequired("AIP", options.Version) || canConsume)
                return canConsume;
            // Reached only when AIP is optional for this version and the line is not AIP, so an
            // APR line can then open the group.
            canConsume = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("APR", options.Version) || canConsume)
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
        
        
        static PERSONNEL_RESOURCE_SQM_S25()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SQM_S25));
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
            // A null APR, or one whose text is empty, adds nothing to the output.
            if (this.APR != null)
            {
                var add = this.APR.GetER7(options);
                if (!String.IsNullOrEmpty(add))
                    dataAsHL7.Add(add);
            }
            // Joined with carriage returns and no trailing separator: "AIP|1" and APR text "APR|x"
            // give "AIP|1\rAPR|x", and with neither set the result is an empty string.
            return String.Join("\r", dataAsHL7.ToArray());
        }

        #endregion
    }
}
