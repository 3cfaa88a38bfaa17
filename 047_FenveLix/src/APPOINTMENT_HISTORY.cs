/*
 * Models a v27 HL7 group made of one required SCH segment followed by an optional, repeating
 * RESOURCES group. CanConsume decides whether a segment line can open the group.
 * ConsumeTextSegmentsForGroup fills SCH and then the nested groups from a shared stack of lines.
 * GetER7 writes them back in the same order, separated by carriage returns.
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
    public class APPOINTMENT_HISTORY : AbstractGroup
    {
        
        /// <summary>
        /// Static and shared by all instances; it is filled by the static constructor and returned
        /// by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary< string , bool>SEGMENT_VERSION_REQUIRED_MAP;
        
        private SCH sch;
        
        private RESOURCES[] resources;
        
        [TorveNor.Design.Properties.PropertyClassification("22 SCH", 22)]
        [HL7FieldAttribute(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "SCH")]
        [DataMemberAttribute()]
        public SCH SCH
        {
            get
            {
                return this.sch;
            }
            set
            {
                this.sch = value;
            }
        }
        
        /// <summary>
        /// RESOURCES is a nested group rather than a segment, so it is tested through its own
        /// CanConsume and parsed through group processing.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassification("23 RESOURCES", 23)]
        [HL7FieldAttribute(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "RESOURCES")]
        [DataMemberAttribute()]
        public RESOURCES[] RESOURCES
        {
            get
            {
                return this.resources;
            }
            set
            {
                this.resources = value;
            }
        }
        
        /// <summary>
        /// SCH is read as a single segment before RESOURCES is given the remaining stack, so the
        /// SCH line has to come first.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
            this.RESOURCES = this.ProcessGroupArray<RESOURCES>(availableData, options, "RESOURCES");
        }
        
        /// <summary>
        /// If IsRequired reports SCH as required, as its attributes mark it, only a line starting
        /// with "SCH" in any case can open the group. The RESOURCES branch is reached only when SCH
        /// is not required for the version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if(IsRequired("SCH", options.Version) || availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase);
            
            // A fresh RESOURCES is built only to ask whether that group can begin on this line,
            // and it is not kept.
            RESOURCES tmpRESOURCES = new RESOURCES();
            if(IsRequired("RESOURCES", options.Version) || tmpRESOURCES.CanConsume(availableData, options))
                return tmpRESOURCES.CanConsume(availableData, options);
            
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
                return "APPOINTMENT_HISTORY";
            }
        }

        static APPOINTMENT_HISTORY()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(APPOINTMENT_HISTORY));
        }
        /// <summary>
        /// Writes SCH, then whatever each RESOURCES entry's own GetER7 returns, skipping null
        /// members and empty strings.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> tmpAllER7 = new List<string>();
            string tmpER7;
            if (this.SCH != null)
            {
                tmpER7 = this.SCH.GetER7(options);
                if (!String.IsNullOrEmpty(tmpER7))
                    tmpAllER7.Add(tmpER7);
            }
            if (this.RESOURCES != null && this.RESOURCES.Length > 0)
            {
                for (int i = 0; i < this.RESOURCES.Length; i++)
                {
                    tmpER7 = this.RESOURCES[i].GetER7(options);
                    if (!String.IsNullOrEmpty(tmpER7))
                        tmpAllER7.Add(tmpER7);
                }
            }
            return String.Join("\r", tmpAllER7.ToArray());
        }
    }
}
