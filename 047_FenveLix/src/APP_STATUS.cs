/*
 * Models an HL7 group of one required NSC segment followed by optional repeating NTE segments,
 * declared for v24 through v27 and used as the nested group inside APP_STATS. CanConsume checks
 * whether a segment line can start the group. ConsumeTextSegmentsForGroup reads both members in
 * order from a shared stack of lines, and GetER7 writes them back joined by carriage returns.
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
    public class APP_STATUS : AbstractGroup
    {
        
        /// <summary>
        /// Built once by the static constructor and shared by every APP_STATUS instance.
        /// </summary>
        private static Dictionary< string , bool>SEGMENT_VERSION_REQUIRED_MAP;
        
        private NSC nsc;
        
        private NTE[] nte;
        
        /// <summary>
        /// NSC is item 20 under v24, 13 under v25 and v251, and 14 under v26 and v27, and is
        /// required in each. The classification label takes the v24 number.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "NSC")]
        [HL7FieldAttribute(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "NSC")]
        [HL7FieldAttribute(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "NSC")]
        [HL7FieldAttribute(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "NSC")]
        [TorveNor.Design.Properties.PropertyClassification("20 NSC", 20)]
        [DataMemberAttribute()]
        [HL7FieldAttribute(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "NSC")]
        public NSC NSC
        {
            get
            {
                return this.nsc;
            }
            set
            {
                this.nsc = value;
            }
        }
        
        /// <summary>
        /// NTE is item 23 under v24, 14 under v25 and v251, and 15 under v26 and v27, and is
        /// repeating and optional in each.
        /// </summary>
        [DataMemberAttribute()]
        [HL7FieldAttribute(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassification("23 NTE", 23)]
        [HL7FieldAttribute(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "NTE")]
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
        /// NSC must be read before the NTE segments because both calls draw from the same stack in
        /// segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.NSC = this.PopSegmentParseAndCheckRequired<NSC>(availableData, options, "NSC");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        /// <summary>
        /// If IsRequired reports NSC as required, as its attributes mark it, the group can open
        /// only on a line starting with "NSC", compared without regard to case. "NTE|..." on its
        /// own returns false at the first check.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if(IsRequired("NSC", options.Version) || availableData.StartsWith("NSC", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("NSC", StringComparison.OrdinalIgnoreCase);
            
            if(IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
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
                return "APP_STATUS";
            }
        }

        /// <summary>
        /// Runs once per type before first use, so MAP_OF_SEGMENT_TO_REQUIRED returns a filled map.
        /// </summary>
        static APP_STATUS()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APP_STATUS));
        }
        /// <summary>
        /// Writes NSC, then each NTE, skipping null members and empty texts, separated by \r. An
        /// NSC with no notes yields its text with no separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> tmpAllER7 = new List<string>();
            string tmpER7;
            if (this.NSC != null)
            {
                tmpER7 = this.NSC.GetER7(options);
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
            return String.Join("\r", tmpAllER7.ToArray());
        }
    }
}
