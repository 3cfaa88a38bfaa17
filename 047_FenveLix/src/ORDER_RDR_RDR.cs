/*
 * Holds one order group made of an ORC segment followed by repeating ENCODING and DISPENSE
 * subgroups, and converts it between parsed objects and ER7 text. ConsumeTextSegmentsForGroup
 * fills the three members in declared order from one shared stack of segment lines. CanConsume
 * lets a caller test whether a line can start this group. GetER7 writes the present members back
 * in the same order, and the type's static required-flag map reaches the base class through the
 * MAP_OF_SEGMENT_TO_REQUIRED override.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract(Namespace="http://hl7schemas.example/schemas/HL7/2013/10", Name="HL7", IsReference=true)]
    public class ORDER_RDR_RDR : AbstractGroup
    {
        /// <summary>
        /// The static constructor runs before the class is first used, so SetupStaticPropertyMap
        /// has filled the shared map before any instance reads it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ORDER_RDR_RDR() {
            ORDER_RDR_RDR.SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RDR_RDR));
        }

        
        /// <summary>
        /// ORC is flagged required and non-repeating in every version listed here, while its
        /// numeric argument varies by version, for example 20 for v23 and 13 for v25.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=19)]
        [TorveNor.Design.Properties.PropertyClassification("20 ORC", 20)]
        		        		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		
public ORC ORC{ get; set;}

        [System.Runtime.Serialization.DataMember(Order=21)]
        [TorveNor.Design.Properties.PropertyClassification("21 ENCODING", 21)]
        		        		[HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "ENCODING_RDR_RDR")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "ENCODING_RDR_RDR")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "ENCODING_RDR_RDR")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "ENCODING_RDR_RDR")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "ENCODING_RDR_RDR")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "ENCODING_RDR_RDR")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "ENCODING_RDR_RDR")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "ENCODING_RDR_RDR")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "ENCODING_RDR_RDR")]
		
public ENCODING_RDR_RDR[] ENCODING{ get; set;}

        /// <summary>
        /// The required flag for DISPENSE varies by version: True for v231, v25, v251, v26 and v27,
        /// and False for v23, v24, v28 and v281.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=33)]
        [TorveNor.Design.Properties.PropertyClassification("32 DISPENSE", 32)]
        		        		[HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "DISPENSE_RDR_RDR")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.True, "DISPENSE_RDR_RDR")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.False, "DISPENSE_RDR_RDR")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.True, "DISPENSE_RDR_RDR")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.True, "DISPENSE_RDR_RDR")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.True, "DISPENSE_RDR_RDR")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.True, "DISPENSE_RDR_RDR")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "DISPENSE_RDR_RDR")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "DISPENSE_RDR_RDR")]
		
public DISPENSE_RDR_RDR[] DISPENSE{ get; set;}


        /// <summary>
        /// All three calls share one stack and run in declared order, so ORC is taken first, then
        /// any ENCODING groups, then any DISPENSE groups; reordering the calls changes which lines
        /// each member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {

            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");

                    ENCODING = this.ProcessGroupArray<ENCODING_RDR_RDR>(availableData, options, "ENCODING");

                    DISPENSE = this.ProcessGroupArray<DISPENSE_RDR_RDR>(availableData, options, "DISPENSE");

        }

        /// <summary>
        /// Checks members in declared order and returns at the first one that is either required
        /// for the version or matches the line, giving that member's match result. With ORC
        /// required, "ORC|..." and "orc|..." both return true, and "RXD|..." returns false before
        /// the subgroups are probed. A member that is optional and does not match is skipped, so
        /// the next one is tried.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {
                var canConsumeParentSegment = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("ORC", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            {
                // A throwaway empty subgroup is created only to ask whether the line could start
                // it.
                var canConsumeParentSegment = (new ENCODING_RDR_RDR()).CanConsume(availableData, options);
                if (this.IsRequired("ENCODING", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            {
                var canConsumeParentSegment = (new DISPENSE_RDR_RDR()).CanConsume(availableData, options);
                if (this.IsRequired("DISPENSE", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            // Reached only when every member is optional for the version and none matches.
            return false;
        }

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return ORDER_RDR_RDR.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
     

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER";
            }
        }

        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Null members, null arrays and any element whose text is null or empty are left out, so
        /// the output has no blank segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var result = new System.Collections.Generic.List<string>();
            if (this.ORC != null)
            {
                string val = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    result.Add(val);
                }
            }

            if (this.ENCODING != null)
            {
                for (int i = 0; i < this.ENCODING.Length; i++)
                {
                    string val = this.ENCODING[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                    {
                        result.Add(val);
                    }
                }
            }

            if (this.DISPENSE != null)
            {
                for (int i = 0; i < this.DISPENSE.Length; i++)
                {
                    string val = this.DISPENSE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                    {
                        result.Add(val);
                    }
                }
            }

            // Segments are separated by a carriage return, with none after the last one. If ORC
            // yields "A" and one DISPENSE yields "B", the result is "A\rB"; if nothing is written,
            // the result is an empty string.
            return string.Join("\r", result.ToArray());
        }
          
    }
}
