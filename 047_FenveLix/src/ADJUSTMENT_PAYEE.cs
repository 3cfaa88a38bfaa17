/*
 * Models an HL7 group of one required ADJ segment followed by an optional ROL segment, with the
 * same layout under v26 and v27. CanConsume tells a caller whether a segment line can open the
 * group. ConsumeTextSegmentsForGroup then reads both members in order from a shared stack of
 * lines, and GetER7 writes them back joined by carriage returns. The required flags sit in a
 * static map built once for the type.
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
    public class ADJUSTMENT_PAYEE : AbstractGroup
    {
        
        private static Dictionary< string , bool>SEGMENT_VERSION_REQUIRED_MAP;
        
        private ADJ adj;
        
        private ROL rol;
        
        /// <summary>
        /// Both versions place ADJ at item 23 as a single required segment and ROL at item 24 as an
        /// optional one, so the position does not depend on the version here.
        /// </summary>
        [HL7FieldAttribute(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "ADJ")]
        [DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("23 ADJ", 23)]
        [HL7FieldAttribute(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "ADJ")]
        public ADJ ADJ
        {
            get
            {
                return this.adj;
            }
            set
            {
                this.adj = value;
            }
        }
        
        [TorveNor.Design.Properties.PropertyClassification("24 ROL", 24)]
        [HL7FieldAttribute(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "ROL")]
        [HL7FieldAttribute(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "ROL")]
        [DataMemberAttribute()]
        public ROL ROL
        {
            get
            {
                return this.rol;
            }
            set
            {
                this.rol = value;
            }
        }
        
        /// <summary>
        /// Both members are plain segments. ADJ must be read first because the two calls draw from
        /// the same stack in segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ADJ = this.PopSegmentParseAndCheckRequired<ADJ>(availableData, options, "ADJ");
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
        }
        
        /// <summary>
        /// When IsRequired reports ADJ as required, as its attributes mark it, any line not
        /// starting with "ADJ" returns false at the first check and the ROL check is never reached.
        /// For example, "ROL|..." on its own cannot open this group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if(IsRequired("ADJ", options.Version) || availableData.StartsWith("ADJ", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("ADJ", StringComparison.OrdinalIgnoreCase);
            
            if(IsRequired("ROL", options.Version) || availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            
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
                return "ADJUSTMENT_PAYEE";
            }
        }

        /// <summary>
        /// Runs once, before the type is first used, so the map is already filled when
        /// MAP_OF_SEGMENT_TO_REQUIRED is read.
        /// </summary>
        static ADJUSTMENT_PAYEE()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADJUSTMENT_PAYEE));
        }
        /// <summary>
        /// Writes ADJ before ROL and leaves out a null member or an empty result, separating the
        /// parts with \r. With only ADJ set, the result contains no separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> tmpAllER7 = new List<string>();
            string tmpER7;
            if (this.ADJ != null)
            {
                tmpER7 = this.ADJ.GetER7(options);
                if (!String.IsNullOrEmpty(tmpER7))
                    tmpAllER7.Add(tmpER7);
            }
            if (this.ROL != null)
            {
                tmpER7 = this.ROL.GetER7(options);
                if (!String.IsNullOrEmpty(tmpER7))
                    tmpAllER7.Add(tmpER7);
            }
            return String.Join("\r", tmpAllER7.ToArray());
        }
    }
}
