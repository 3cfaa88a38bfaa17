/*
 * Models an HL7 group holding one required NST segment, optional NTE segments and an optional
 * nested APP_STATUS group, declared for v24, v25, v251, v26 and v27. CanConsume decides whether a
 * segment line can open the group. ConsumeTextSegmentsForGroup fills the three members in order
 * from one shared stack of lines, and GetER7 writes them back in that order, joined by carriage
 * returns. The requirement map is static, built once for the type and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using WelriFen;
using System.Runtime.Serialization;
namespace FenveLix
{
    [DataContractAttribute()]
    public class APP_STATS : AbstractGroup
    {
        
        /// <summary>
        /// Returned by MAP_OF_SEGMENT_TO_REQUIRED and filled by the static constructor.
        /// </summary>
        private static Dictionary< string , bool>SEGMENT_VERSION_REQUIRED_MAP;
        
        private NST nst;
        
        private NTE[] nte;
        
        private APP_STATUS appStatus;
        
        /// <summary>
        /// The position varies by version while the requirement does not: NST is item 12 under v24,
        /// 9 under v25 and v251, and 10 under v26 and v27. The classification label uses the v24
        /// number.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "NST")]
        [HL7FieldAttribute(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "NST")]
        [TorveNor.Design.Properties.PropertyClassification("12 NST", 12)]
        [HL7FieldAttribute(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "NST")]
        [DataMemberAttribute()]
        [HL7FieldAttribute(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "NST")]
        [HL7FieldAttribute(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "NST")]
        public NST NST
        {
            get
            {
                return this.nst;
            }
            set
            {
                this.nst = value;
            }
        }
        
        /// <summary>
        /// NTE is item 15 under v24, 10 under v25 and v251, and 11 under v26 and v27, and is
        /// repeating and optional in each.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("15 NTE", 15)]
        [HL7FieldAttribute(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get
            {
                return this.nte;
            }
            set
            {
                this.nte = value;
            }
        }
        
        /// <summary>
        /// APP_STATUS is the nested group: item 19 under v24, 12 under v25 and v251, and 13 under
        /// v26 and v27, and optional in every version.
        /// </summary>
        [DataMemberAttribute()]
        [HL7FieldAttribute(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "APP_STATUS")]
        [HL7FieldAttribute(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "APP_STATUS")]
        [TorveNor.Design.Properties.PropertyClassification("19 APP_STATUS", 19)]
        [HL7FieldAttribute(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "APP_STATUS")]
        [HL7FieldAttribute(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "APP_STATUS")]
        [HL7FieldAttribute(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "APP_STATUS")]
        public APP_STATUS APP_STATUS
        {
            get
            {
                return this.appStatus;
            }
            set
            {
                this.appStatus = value;
            }
        }
        
        /// <summary>
        /// NST and NTE are taken as segments and APP_STATUS as a group, all from the same stack, so
        /// the call order has to follow the segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.NST = this.PopSegmentParseAndCheckRequired<NST>(availableData, options, "NST");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.APP_STATUS = this.ProcessGroup<APP_STATUS>(availableData, options, "APP_STATUS");
        }
        
        /// <summary>
        /// Checks NST, then NTE, then the nested group, stopping at the first that is required or
        /// matches. If IsRequired reports NST as required, as every version's attribute marks it,
        /// "NTE|..." returns false here. Only a line starting with "NST", in any case, returns
        /// true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if(IsRequired("NST", options.Version) || availableData.StartsWith("NST", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("NST", StringComparison.OrdinalIgnoreCase);
            
            if(IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
            // Built only to ask the nested group whether it can start on this line, then
            // discarded.
            APP_STATUS tmpAPP_STATUS = new APP_STATUS();
            if(IsRequired("APP_STATUS", options.Version) || tmpAPP_STATUS.CanConsume(availableData, options))
                return tmpAPP_STATUS.CanConsume(availableData, options);
            
            // Nothing in the group could consume it
            return false;
        }
        
        /// <summary>
        /// Gets a dictionary that tells us segment name to required value
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Gets the name of the group
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "APP_STATS";
            }
        }

        /// <summary>
        /// Runs once per type before first use, so MAP_OF_SEGMENT_TO_REQUIRED returns a filled map.
        /// </summary>
        static APP_STATS()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APP_STATS));
        }
        /// <summary>
        /// Emits NST, each NTE, then the APP_STATUS text, leaving out nulls and empty results. If
        /// nothing is set, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> tmpAllER7 = new List<string>();
            string tmpER7;
            if (this.NST != null)
            {
                tmpER7 = this.NST.GetER7(options);
                if (!String.IsNullOrEmpty(tmpER7))
                    tmpAllER7.Add(tmpER7);
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    tmpER7 = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(tmpER7))
                        tmpAllER7.Add(tmpER7);
                }
            }
            if (this.APP_STATUS != null)
            {
                tmpER7 = this.APP_STATUS.GetER7(options);
                if (!String.IsNullOrEmpty(tmpER7))
                    tmpAllER7.Add(tmpER7);
            }
            return String.Join("\r", tmpAllER7.ToArray());
        }
    }
}
