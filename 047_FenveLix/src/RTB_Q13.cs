/*
 * Models one RTB message with trigger event Q13, defined only for v24. ConsumeTextSegments pops
 * MSA, ERR, QAK and QPD from the text stack, reads a ROW_DEFINITION group, then DSC, and passes
 * anything left to the Z-segment reader. GetER7 writes MSH and then the non-null parts in that
 * same order, joined with carriage returns. The required-segment map is static, filled once in the
 * static constructor and shared by all instances.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class RTB_Q13 : AbstractMessage
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        public RTB_Q13() : base()
        {
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "RTB", TriggerEvent = "Q13" };
            }
        }

        [DataMember]
        [PropertyClassification( "MSA", 2)]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "ERR", 4)]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "QAK", 6)]
		[HL7Field( HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        public QAK QAK
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "QPD", 7)]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        public QPD QPD
        {
            get;
            set;
        }

        /// <summary>
        /// ROW_DEFINITION holds a group rather than a single segment. It is optional in v24 and is
        /// read through ProcessGroup instead of a segment pop.
        /// </summary>
        [DataMember]
        [PropertyClassification( "ROW_DEFINITION", 8)]
        [HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ROW_DEFINITION_RTB_Q13")]
        public ROW_DEFINITION_RTB_Q13 ROW_DEFINITION
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "DSC", 17)]
		[HL7Field( HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC
        {
            get;
            set;
        }

        /// <summary>
        /// Only v24 is handled; for any other version no property is set and the stack goes
        /// straight to the Z-segment check. The group must be read between QPD and DSC, because the
        /// stack is consumed from the top in call order.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if(HL7Version.v24 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                ROW_DEFINITION = this.ProcessGroup<ROW_DEFINITION_RTB_Q13>(availableData, options, "ROW_DEFINITION");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
        
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The list names RDF and RDT between QPD and DSC, the position at which
        /// ConsumeTextSegments reads the ROW_DEFINITION group. Any version other than v24 yields an
        /// empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new string[]{
                    "MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC"
                };
            }

            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "RTB_Q13"; } }

        /// <summary>
        /// Runs before the type is first used, so the shared map is filled before
        /// MAP_OF_SEGMENT_TO_REQUIRED is read.
        /// </summary>
        static RTB_Q13()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RTB_Q13));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> m = new List<string>();
            if (this.MSH != null) {
                m.Add(this.MSH.GetER7(options));
            }

            if (this.MSA != null) {
                m.Add(this.MSA.GetER7(options));
            }

            if (this.ERR != null) {
                m.Add(this.ERR.GetER7(options));
            }

            if (this.QAK != null) {
                m.Add(this.QAK.GetER7(options));
            }

            if (this.QPD != null) {
                m.Add(this.QPD.GetER7(options));
            }

            // The group contributes a single entry built by its own GetER7, placed between QPD and
            // DSC as in parsing.
            if (ROW_DEFINITION != null) {
                m.Add(ROW_DEFINITION.GetER7(options));
            }

            if (this.DSC != null) {
                m.Add(this.DSC.GetER7(options));
            }


            
            m.AddRange(GetZSegmentsER7(options));

            // Entries are separated by "\r", with no trailing separator.
            return string.Join("\r", m.ToArray());
        }
    }
}
