/*
 * Holds a patient group with a PID segment followed by any number of nested ORDER_ORB_O28 groups,
 * declared for versions v25 through v281. CanConsume decides from a single text line whether the
 * group can start there. ConsumeTextSegmentsForGroup fills PID and then the orders from the same
 * shared stack. GetER7 writes them back in that same order. The static map behind
 * MAP_OF_SEGMENT_TO_REQUIRED is built once for the class and shared by every instance.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using FenveLix;
namespace FenveLix
{
    [DataContract]
    public class PATIENT_ORB_O28 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required in every listed version. The number is 8 for v25 and v251 and 9 from v26
        /// onward.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PID", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// A repeating, optional array of nested order groups. Its number is 9 in v25 and v251, 10
        /// in v26 and v27, and 12 in v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 ORDER", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ORDER_ORB_O28")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ORDER_ORB_O28")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ORDER_ORB_O28")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ORDER_ORB_O28")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ORDER_ORB_O28")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ORDER_ORB_O28")]
        public ORDER_ORB_O28 [] ORDER { get; set; }

        /// <summary>
        /// PID must be taken before the orders, because both calls read the same stack and the
        /// order groups expect the lines that follow the PID.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.ORDER = this.ProcessGroupArray<ORDER_ORB_O28 > (availableData, options, "ORDER");
        }

        /// <summary>
        /// If PID is required for options.Version, the result depends only on whether the line
        /// starts with "PID" (in any case), and the order check is never reached. Only when PID is
        /// optional and absent does a new ORDER_ORB_O28 get asked about the line.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			}
			
			var ORDER_consumer = new ORDER_ORB_O28();
			if (IsRequired("ORDER", options.Version) || ORDER_consumer.CanConsume(availableData, options))
			{
				return ORDER_consumer.CanConsume(availableData, options);
			}
			return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        /// <summary>
        /// A static constructor runs once for the type before first use. The map is given this
        /// class's own type, so each group class has its own separate map.
        /// </summary>
        static PATIENT_ORB_O28()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (PATIENT_ORB_O28));
        }
		/// <summary>
		/// Joins the PID text and each order's text with "\r", skipping null members and empty
		/// strings. A null or empty ORDER array adds nothing.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> stringList = new List<string>();
			if (this.PID != null)
			{
				string er7 = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(er7))
				{
					stringList.Add(er7);
				}
			}
			if (ORDER != null && ORDER.Length > 0)
			{
				for (int index = 0; index < this.ORDER.Length; ++index)
				{
					string er7 = this.ORDER[index].GetER7(options);
					if (!string.IsNullOrEmpty(er7))
					{
						stringList.Add(er7);
					}
				}
			}
			return string.Join("\r", stringList.ToArray());
		}
    }
}
