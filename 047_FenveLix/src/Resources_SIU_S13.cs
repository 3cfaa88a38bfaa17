/*
 * Represents the RESOURCES group of an HL7 SIU_S13 message, declared for v23 only: a required RGS
 * segment followed by at most one optional SERVICE_SIU_S13 child. CanConsume checks a line against
 * RGS and then SERVICE. ConsumeTextSegmentsForGroup reads both from the shared segment stack in
 * that order. GetER7 writes them back in the same order, joined by carriage returns, and the
 * static map built in the static constructor backs the inherited required checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace FenveLix
{
	[DataContract]
    public class RESOURCES_SIU_S13 
        : AbstractGroup
    {

        static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
        [PropertyClassification("30 RGS", 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        public RGS RGS
        {
            get;
            set;
        }

		[DataMember]
        [PropertyClassification("31 SERVICE", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "SERVICE_SIU_S13")]
        public SERVICE_SIU_S13 SERVICE
        {
            get;
            set;
        }






        /// <summary>
        /// RGS is taken before SERVICE because both read the same stack; the strings "RGS" and
        /// "SERVICE" are the keys CanConsume also passes to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(
            Stack<String> availableData,
            HL7ParserOptions options)
        {

            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");

            SERVICE
                = ProcessGroup<SERVICE_SIU_S13>(availableData, options, "SERVICE");


        }

        /// <summary>
        /// Returns the answer of the first child that either matches the line or counts as required
        /// for options.Version. So when RGS counts as required, any line not starting with "RGS"
        /// (any case) is refused without asking SERVICE.
        /// </summary>
        internal override bool CanConsume(
            String availableData,
            HL7ParserOptions options)
        {


            var rGSsegmentCheck = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RGS", options.Version) || rGSsegmentCheck)
            {
                return rGSsegmentCheck;
            }

            var sERVICEsegmentCheck = new SERVICE_SIU_S13().CanConsume(availableData, options);
            if (IsRequired("SERVICE", options.Version) || sERVICEsegmentCheck)
            {
                return sERVICEsegmentCheck;
            }

			return false;
        }


		protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
			get{
                return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override String HL7ENTITY_TYPE_NAME
		{
			get {
				return "RESOURCES";
			}
		} 

        static RESOURCES_SIU_S13(){

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, Boolean>();

			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SIU_S13) );

        }

        /// <summary>
        /// SERVICE is a single object here, not an array. With only RGS giving "A", the result is
        /// "A"; with nothing set, it is empty.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var writtenSegments = new List<string>();
            string myResult = null;
  
            if (this.RGS != null)
            {
                myResult = this.RGS.GetER7(options);

                if (!string.IsNullOrEmpty(myResult))
                {
                    writtenSegments.Add(myResult);
                }
            }

            if (this.SERVICE != null)
            {
                myResult = this.SERVICE.GetER7(options);

                if (!string.IsNullOrEmpty(myResult))
                {
                    writtenSegments.Add(myResult);
                }
            }

            return string.Join("\r", writtenSegments.ToArray());
        
        }

    }
}
