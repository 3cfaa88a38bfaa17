/*
 * Models an HL7 group, declared only for v27, holding one required IAM segment followed by
 * repeating optional NTE and IAR segments. A caller asks CanConsume whether a segment line can
 * open the group. ConsumeTextSegmentsForGroup then reads the three members in order from a shared
 * stack of lines, and GetER7 turns them back into carriage-return-separated text in that same
 * order. The required flags come from a static map built once for the type.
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
    public class ADVERSE_REACTION_GROUP : AbstractGroup
    {
        
        /// <summary>
        /// One map per type, shared by every instance and returned by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary< string , bool>SEGMENT_VERSION_REQUIRED_MAP;
        
        private IAM iam;
        
        private NTE[] nte;
        
        private IAR[] iar;
        
        /// <summary>
        /// This member carries only a v27 attribute: item 11, a single segment, required.
        /// </summary>
        [DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("11 IAM", 11)]
        [HL7FieldAttribute(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "IAM")]
        public IAM IAM
        {
            get
            {
                return this.iam;
            }
            set
            {
                this.iam = value;
            }
        }
        
        /// <summary>
        /// NTE and IAR are marked repeating and optional, and GetER7 accepts either array as null
        /// or empty.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassification("12 NTE", 12)]
        [DataMemberAttribute()]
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
        
        [TorveNor.Design.Properties.PropertyClassification("13 IAR", 13)]
        [HL7FieldAttribute(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "IAR")]
        [DataMemberAttribute()]
        public IAR[] IAR
        {
            get
            {
                return this.iar;
            }
            set
            {
                this.iar = value;
            }
        }
        
        /// <summary>
        /// All three members are plain segments read from the same stack: IAM first, then the NTE
        /// entries, then the IAR entries. Reordering these calls would change which lines each
        /// member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IAM = this.PopSegmentParseAndCheckRequired<IAM>(availableData, options, "IAM");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.IAR = this.PopSegmentParseAndCheckRequiredArray<IAR>(availableData, options, "IAR");
        }
        
        /// <summary>
        /// Returns at the first member that IsRequired reports for the version or that the line
        /// names. Example: if IAM counts as required, "IAM|..." gives true and "NTE|..." gives
        /// false at once. If IAM were optional, "NTE|..." would reach the second check and give
        /// true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if(IsRequired("IAM", options.Version) || availableData.StartsWith("IAM", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("IAM", StringComparison.OrdinalIgnoreCase);
            
            if(IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            
            if(IsRequired("IAR", options.Version) || availableData.StartsWith("IAR", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("IAR", StringComparison.OrdinalIgnoreCase);
            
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
                return "ADVERSE_REACTION_GROUP";
            }
        }

        /// <summary>
        /// Fills the shared map once, before the type's first instance or static member is used.
        /// </summary>
        static ADVERSE_REACTION_GROUP()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADVERSE_REACTION_GROUP));
        }
        /// <summary>
        /// Emits IAM, then each NTE, then each IAR, dropping null members and empty texts. An IAM
        /// with two NTE entries whose texts are non-empty gives three parts joined by two carriage
        /// returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> tmpAllER7 = new List<string>();
            string tmpER7;
            if (this.IAM != null)
            {
                tmpER7 = this.IAM.GetER7(options);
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
            if (this.IAR != null && this.IAR.Length > 0)
            {
                for (int i = 0; i < this.IAR.Length; i++)
                {
                    tmpER7 = this.IAR[i].GetER7(options);
                    if (!String.IsNullOrEmpty(tmpER7))
                        tmpAllER7.Add(tmpER7);
                }
            }
            return String.Join("\r", tmpAllER7.ToArray());
        }
    }
}
