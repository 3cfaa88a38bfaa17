/*
 * Models a QBP message with trigger K13 for HL7 versions 2.4 and 2.5, and converts it to and from
 * ER7 text. ConsumeTextSegments reads MSA, ERR, QAK and QPD, then a repeating ROW_DEFINITION group
 * through ProcessGroupArray, then DSC, all from one shared stack of segment strings. Any leftover
 * text goes to the Z-segment handler. GetER7 writes the same order back with MSH first, joined by
 * carriage returns. A static map is built once for the type and backs MAP_OF_SEGMENT_TO_REQUIRED
 * for all instances.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Actions;


namespace FenveLix
{
    /// <summary>
    /// Positions are the same in v2.4 and v2.5. MSA, QAK and QPD are marked required; ERR,
    /// ROW_DEFINITION and DSC are not. ROW_DEFINITION is the only repeating member, and it names
    /// the group type ROW_DEFINITION_QBP_K13 rather than a segment.
    /// </summary>
    [DataContract]
    public class QBP_K13 : AbstractMessage
    {
        /// <summary>
        /// One map shared by every QBP_K13 instance. The static constructor fills it, and
        /// MAP_OF_SEGMENT_TO_REQUIRED returns it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
         public QBP_K13() 
        {
            // The message type is set to QBP/K13 only when MSH already exists at this point; a
            // null MSH is left null.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "QBP", TriggerEvent = "K13" };
            }
        }

		#region Segment Properties
		/// <summary>
        /// Message Acknowledgement (MSA)
        /// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		/// <summary>
        /// Error (ERR)
        /// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }
		/// <summary>
        /// Query Acknowledgment (QAK)
        /// </summary>
		[DataMember]
		[PropertyClassification("QAK", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK { get; set; }
		/// <summary>
        /// Query Parameter Definition (QPD)
        /// </summary>
		[DataMember]
		[PropertyClassification("QPD", 7)]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD { get; set; }
		/// <summary>
        /// Row Definition (ROW_DEFINITION)
        /// </summary>
		[DataMember]
		[PropertyClassification("ROW_DEFINITION", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_QBP_K13")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_QBP_K13")]
		public ROW_DEFINITION_QBP_K13[] ROW_DEFINITION { get; set; }
		/// <summary>
        /// DSC (DSC)
        /// </summary>
		[DataMember]
		[PropertyClassification("DSC", 17)]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }
		#endregion
		
        /// <summary>
        /// Returns the same stack after taking this message's segments from it. Only the block
        /// matching options.Version runs. For versions other than 2.4 and 2.5, nothing is assigned
        /// and all remaining text goes to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v24 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                // This group call must stay between QPD and DSC, because each call takes from the
                // same stack in turn. It is assigned without "this." but sets the same property.
                ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_QBP_K13>(availableData, options, "ROW_DEFINITION");               
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");

            }
            if (HL7Version.v25 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_QBP_K13>(availableData, options, "ROW_DEFINITION");               
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");

            }
            // Only a non-null, non-empty stack reaches ConsumeZSegmentsFromText. Otherwise the
            // stack is returned untouched.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// The list names segments, so the ROW_DEFINITION group appears as RDF and RDT between QPD
        /// and DSC. Both versions give the same eight names; any other version gets an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
                if (HL7Version.v24 == version) {
                    return new string[]{"MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC"};
                } else if (HL7Version.v25 == version) {
                    return new string[]{"MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC"};
                }
                return new string[0];
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "QBP_K13"; }
        }
        /// <summary>
        /// Runs once per type before first use, so every instance sees the same filled map.
        /// </summary>
        static QBP_K13()
        {
            QBP_K13.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(QBP_K13.SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_K13));
        }

        /// <summary>
        /// Emits MSH, MSA, ERR, QAK and QPD where they are set, then one entry per ROW_DEFINITION
        /// group from that group's own GetER7, then DSC and the Z segments. For example, MSH, MSA,
        /// QAK and two groups with no ERR or DSC give five entries joined by four carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            if (MSH!=null) { result.Add(MSH.GetER7(options)); } 
            if (MSA!=null) { result.Add(MSA.GetER7(options)); } 
            if (ERR!=null) { result.Add(ERR.GetER7(options)); } 
            if (QAK!=null) { result.Add(QAK.GetER7(options)); } 
            if (QPD!=null) { result.Add(QPD.GetER7(options)); }
            if (ROW_DEFINITION!= null && ROW_DEFINITION.Length>0) {
                for (int i = 0; i < ROW_DEFINITION.Length; i++) {
                    result.Add(ROW_DEFINITION[i].GetER7(options));
                }
            }
            if (DSC!=null) { result.Add(DSC.GetER7(options)); }
            result.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", result.ToArray());
         }
    }
}
