/*
 * Represents the RESOURCES group of an HL7 SIU_S18 message, declared for v23 only: a required RGS
 * segment followed by zero or more SERVICE_SIU_S18 children held in an array. CanConsume checks a
 * line against RGS and then SERVICE. ConsumeTextSegmentsForGroup reads RGS and then the SERVICE
 * array from the shared segment stack. GetER7 writes RGS and each SERVICE item back in order,
 * joined by carriage returns, and a static map filled in the static constructor backs the required
 * checks.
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
    public class RESOURCES_SIU_S18 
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

		/// <summary>
		/// Unlike the single SERVICE in the S13 to S17 groups, this one is flagged HL7Repeat.True
		/// and held as an array.
		/// </summary>
		[DataMember]
        [PropertyClassification("31 SERVICE", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.False, "SERVICE_SIU_S18")]
        public SERVICE_SIU_S18[] SERVICE
        {
            get;
            set;
        }






        /// <summary>
        /// RGS is read before the SERVICE array because both use the same stack; the name strings
        /// match the keys CanConsume passes to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(
            Stack<String> availableData,
            HL7ParserOptions options)
        {

            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");

            SERVICE
                = ProcessGroupArray<SERVICE_SIU_S18>(availableData, options, "SERVICE");


        }

        /// <summary>
        /// The first child that matches or counts as required for the version decides the result.
        /// When RGS counts as required, a line not starting with "RGS" (any case) is refused at
        /// once.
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

            var sERVICEsegmentCheck = new SERVICE_SIU_S18().CanConsume(availableData, options);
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

        /// <summary>
        /// Runs once per type before first use, so the map is ready for any parse.
        /// </summary>
        static RESOURCES_SIU_S18(){

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, Boolean>();

			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SIU_S18) );

        }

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

            // Null and empty arrays are both skipped. Items are written in index order, and an
            // item whose output is empty adds nothing, so RGS "A" with SERVICE outputs "B" and "C"
            // gives "A\rB\rC".
            if (this.SERVICE != null && this.SERVICE.Length > 0)
            {
                for (int i = 0; i < this.SERVICE.Length; i++)
                {
                    myResult = this.SERVICE[i].GetER7(options);

                    if (!string.IsNullOrEmpty(myResult))
                    {
                        writtenSegments.Add(myResult);
                    }
                }
            }

            return string.Join("\r", writtenSegments.ToArray());
        
        }

    }
}
