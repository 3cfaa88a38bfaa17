/*
 * Holds a PID segment followed by repeating ORDER_BRP_O30 groups. It reads them in that order from
 * a stack of segment lines and writes them back as ER7 text in the same order. A static map,
 * filled once for the type and shared by all instances, supplies the required flag for each member
 * that CanConsume uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_BRP_O30 : AbstractGroup
    {

        /// <summary>
        /// Filled only in the static constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        
        /// <summary>
        /// PID
        /// </summary>
        [DataMember]
        [PropertyClassification(@"8 PID", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, @"PID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, @"PID")]
        public PID PID { get; set; }

        
        /// <summary>
        /// ORDER
        /// </summary>
        [DataMember]
        [PropertyClassification(@"9 ORDER", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, @"ORDER_BRP_O30")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, @"ORDER_BRP_O30")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, @"ORDER_BRP_O30")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, @"ORDER_BRP_O30")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, @"ORDER_BRP_O30")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, @"ORDER_BRP_O30")]
        public ORDER_BRP_O30[] ORDER { get; set; }

        
		/// <summary>
		/// PID must be taken before the orders, because both read from the top of the same stack.
		/// Order entries are nested groups, so they go through ProcessGroupArray instead of a
		/// single-segment helper.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            ORDER = ProcessGroupArray<ORDER_BRP_O30>(availableData, options, "ORDER");
		}

        /// <summary>
        /// The first member that is required for the version, or that the line starts, decides the
        /// result. With PID required, "ORC|..." gives false without the order test running. With
        /// PID not required, the same line is passed to a fresh ORDER_BRP_O30.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || startsWithPID)
                return startsWithPID;
            bool canConsumeOrder = new ORDER_BRP_O30().CanConsume(availableData, options);
            if (IsRequired("ORDER", options.Version) || canConsumeOrder)
                return canConsumeOrder;
            // Reached only when neither member is required and neither matches the line.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }


        public override string HL7ENTITY_TYPE_NAME
        {
            get { return @"PATIENT"; }
        }
        static PATIENT_BRP_O30(){
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_BRP_O30));
        }

        /// <summary>
        /// Null members, null or empty order arrays and empty texts are skipped. The remaining
        /// texts are joined with carriage returns and no trailing separator, and if nothing is set
        /// the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
            if (this.PID != null)
            {
                string segText = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(segText))
                {
                    segments.Add(segText);
                }
            }

            if (ORDER != null && ORDER.Length > 0)
            {
                foreach (var entity in ORDER)
                {
                    string segText = entity.GetER7(options);
                    if (!String.IsNullOrEmpty(segText))
                    {
                        segments.Add(segText);
                    }
                }
            }

            return string.Join("\r", segments.ToArray());
        }
    } //end class
} //end namespace
