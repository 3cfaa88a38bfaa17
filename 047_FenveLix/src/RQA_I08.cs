/*
 * Models one HL7 message structure, message code RQA with trigger event I08, as properties that
 * hold single segments, repeating segments and repeating groups. ConsumeTextSegments fills those
 * properties from a stack of raw segment strings. It uses a read sequence chosen by the parser
 * options' version, then hands any leftover strings to the Z-segment step. GetER7 goes the other
 * way and turns whichever properties are set back into segment text joined by carriage returns. A
 * static dictionary is built once for the type and shared by every instance through
 * MAP_OF_SEGMENT_TO_REQUIRED, and GetSegmentListForVersion reports the segment names known for
 * each version.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// This class represents the message RQA_I08.
    /// </summary>
    [DataContract]
    public class RQA_I08 : AbstractMessage 
    {
        #region Message Structure
        #region Message Segments
        #region RF1

        /// <summary>
        /// The RF1 within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("RF1", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		public RF1 RF1 { get; set; }

        #endregion

        #region AUTHORIZATION

        /// <summary>
        /// The AUTHORIZATION within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("AUTHORIZATION", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RQA_I08")]
		public AUTHORIZATION_RQA_I08[] AUTHORIZATION { get; set; }

        #endregion

        #region PROVIDER

        /// <summary>
        /// The PROVIDER within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROVIDER", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I08")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.True, "PROVIDER_RQA_I08")]
		public PROVIDER_RQA_I08[] PROVIDER { get; set; }

        #endregion

        #region PID

        /// <summary>
        /// The PID within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

        #endregion

        #region NK1

        /// <summary>
        /// The NK1 within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("NK1", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NK1")]
		public NK1[] NK1 { get; set; }

        #endregion

        #region GUARANTOR_INSURANCE

        /// <summary>
        /// The GUARANTOR_INSURANCE within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("GUARANTOR_INSURANCE", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQA_I08")]
		public GUARANTOR_INSURANCE_RQA_I08[] GUARANTOR_INSURANCE { get; set; }

        #endregion

        #region ACC

        /// <summary>
        /// The ACC within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("ACC", 42)]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ACC")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ACC")]
		public ACC ACC { get; set; }

        #endregion

        #region DG1

        /// <summary>
        /// The DG1 within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 46)]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }

        #endregion

        #region DRG

        /// <summary>
        /// The DRG within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("DRG", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "DRG")]
		public DRG[] DRG { get; set; }

        #endregion

        #region AL1

        /// <summary>
        /// The AL1 within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("AL1", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; }

        #endregion

        #region PROCEDURE

        /// <summary>
        /// The PROCEDURE within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROCEDURE", 59)]
        [HL7Field(HL7Version.v23, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v231, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v24, 59, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "PROCEDURE_RQA_I08")]
		public PROCEDURE_RQA_I08[] PROCEDURE { get; set; }

        #endregion

        #region OBSERVATION

        /// <summary>
        /// The OBSERVATION within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("OBSERVATION", 70)]
        [HL7Field(HL7Version.v23, 70, HL7Repeat.False, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_RQA_I08")]
		public OBSERVATION_RQA_I08[] OBSERVATION { get; set; }

        #endregion

        #region VISIT

        /// <summary>
        /// The VISIT within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("VISIT", 90)]
        [HL7Field(HL7Version.v23, 90, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.True, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "VISIT_RQA_I08")]
		public VISIT_RQA_I08[] VISIT { get; set; }

        #endregion

        #region NTE

        /// <summary>
        /// The NTE within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 98)]
        [HL7Field(HL7Version.v23, 98, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 97, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 97, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

        #endregion
        #region SFT

        /// <summary>
        /// The SFT within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

        #endregion
        #region UAC

        /// <summary>
        /// The UAC within this message.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Creates a new instance of RQA_I08.
        /// </summary>		
        public RQA_I08() : base()
        {
			// The base constructor runs before this body, so MSH holds whatever it left there.
			// When MSH is null, no message type is stamped, and it stays unset until other code
			// assigns one.
			if(this.MSH != null)
            {
                // A new MSG object is assigned, which replaces any message type already on MSH.
                // The code "RQA" and event "I08" joined by an underscore equal the "RQA_I08" that
                // HL7ENTITY_TYPE_NAME returns, so changing one without the other makes a new
                // instance's header disagree with the name the class reports.
                this.MSH.MessageType = new MSG() { MessageCode = "RQA", TriggerEvent = "I08" };
            }
        }
		
        #endregion
        #region Message Consumption
        /// <summary>
        /// Reads this message's properties from availableData, the raw segment strings still
        /// waiting to be parsed. Every helper call below gets the same stack and the same options,
        /// so the order of the calls is the order in which segment kinds are looked for, and moving
        /// a line changes which text lands in which property. Single properties use
        /// PopSegmentParseAndCheckRequired, repeating segments use its Array variant, and group
        /// arrays go through ProcessGroupArray with the group name as the last argument.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			// The version blocks are separate if statements, not an else-if chain, but
			// options.Version holds one value, so at most one block runs. If the version matches
			// none of the nine, no property is assigned here and the whole stack goes straight to
			// the Z-segment step below.
			if(HL7Version.v23 == options.Version)
			{
					// For 2.3 through 2.4, RF1 is the first read because SFT and UAC are not read
					// in these versions. Those two properties keep whatever value they already
					// had, which is null on a new instance.
					this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
					// The generic argument fixes the element type of the array that comes back.
					// The name string matches the PropertyClassification name on the AUTHORIZATION
					// property.
					AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
					// PROVIDER is read after AUTHORIZATION and before PID, which is also the order
					// GetER7 writes them in.
					PROVIDER = ProcessGroupArray<PROVIDER_RQA_I08>(availableData, options, "PROVIDER");
					// The result is a single PID, so the property can hold only one. PID is the
					// only property whose attributes mark it required in every listed version.
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					// NK1, DG1, DRG, AL1 and NTE use the Array variant and come back as arrays,
					// matching the HL7Repeat.True flag on each of their properties.
					this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
					GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I08>(availableData, options, "GUARANTOR_INSURANCE");
					// ACC is read as a single segment between the GUARANTOR_INSURANCE groups and
					// the DG1 array.
					this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
					this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
					this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
					this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
					// PROCEDURE, OBSERVATION and VISIT are read one after another as group arrays,
					// after the AL1 segments and before NTE.
					PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I08>(availableData, options, "PROCEDURE");
					OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
					VISIT = ProcessGroupArray<VISIT_RQA_I08>(availableData, options, "VISIT");
					// NTE is the last standard read in every version block. Whatever is still on
					// the stack after this line is left for the Z-segment step.
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// 2.3.1 makes the same fourteen reads as 2.3, in the same order. The attributes give
			// OBSERVATION a different position number for this version, but this method does not
			// use those numbers; only the order of calls counts here.
			if(HL7Version.v231 == options.Version)
			{
					this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
					AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
					PROVIDER = ProcessGroupArray<PROVIDER_RQA_I08>(availableData, options, "PROVIDER");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
					GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I08>(availableData, options, "GUARANTOR_INSURANCE");
					this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
					this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
					this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
					this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
					PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I08>(availableData, options, "PROCEDURE");
					OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
					VISIT = ProcessGroupArray<VISIT_RQA_I08>(availableData, options, "VISIT");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// 2.4 repeats the 2.3 sequence unchanged. The three blocks are separate copies, so
			// editing one leaves the other two as they were.
			if(HL7Version.v24 == options.Version)
			{
					this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
					AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
					PROVIDER = ProcessGroupArray<PROVIDER_RQA_I08>(availableData, options, "PROVIDER");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
					GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I08>(availableData, options, "GUARANTOR_INSURANCE");
					this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
					this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
					this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
					this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
					PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I08>(availableData, options, "PROCEDURE");
					OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
					VISIT = ProcessGroupArray<VISIT_RQA_I08>(availableData, options, "VISIT");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// From 2.5 on, SFT is read first in this pass, at the position its attribute gives (2).
			if(HL7Version.v25 == options.Version)
			{
					// SFT comes back as an array, in line with the HL7Repeat.True flag on its
					// attributes. In 2.5 and 2.5.1 UAC is not read, so it keeps its earlier value.
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
					AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
					PROVIDER = ProcessGroupArray<PROVIDER_RQA_I08>(availableData, options, "PROVIDER");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
					GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I08>(availableData, options, "GUARANTOR_INSURANCE");
					this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
					this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
					this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
					this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
					PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I08>(availableData, options, "PROCEDURE");
					OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
					VISIT = ProcessGroupArray<VISIT_RQA_I08>(availableData, options, "VISIT");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// 2.5.1 repeats the 2.5 sequence: fifteen reads, SFT followed by the same fourteen
			// used for 2.3.
			if(HL7Version.v251 == options.Version)
			{
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
					AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
					PROVIDER = ProcessGroupArray<PROVIDER_RQA_I08>(availableData, options, "PROVIDER");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
					GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I08>(availableData, options, "GUARANTOR_INSURANCE");
					this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
					this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
					this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
					this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
					PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I08>(availableData, options, "PROCEDURE");
					OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
					VISIT = ProcessGroupArray<VISIT_RQA_I08>(availableData, options, "VISIT");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// From 2.6 on, UAC is read as a single segment after SFT.
			if(HL7Version.v26 == options.Version)
			{
					// For 2.6 through 2.8.1 the sequence grows to sixteen reads. Each of the
					// sixteen properties declared in this class is assigned.
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					// UAC is a single segment, read right after SFT and before RF1. That is the
					// same place GetER7 writes it.
					this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
					this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
					AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
					PROVIDER = ProcessGroupArray<PROVIDER_RQA_I08>(availableData, options, "PROVIDER");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
					GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I08>(availableData, options, "GUARANTOR_INSURANCE");
					this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
					this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
					this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
					this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
					PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I08>(availableData, options, "PROCEDURE");
					OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
					VISIT = ProcessGroupArray<VISIT_RQA_I08>(availableData, options, "VISIT");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// 2.7 uses the same sixteen-step sequence as 2.6, in the same order.
			if(HL7Version.v27 == options.Version)
			{
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
					this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
					AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
					PROVIDER = ProcessGroupArray<PROVIDER_RQA_I08>(availableData, options, "PROVIDER");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
					GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I08>(availableData, options, "GUARANTOR_INSURANCE");
					this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
					this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
					this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
					this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
					PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I08>(availableData, options, "PROCEDURE");
					OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
					VISIT = ProcessGroupArray<VISIT_RQA_I08>(availableData, options, "VISIT");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// 2.8 repeats the 2.6 sequence as well.
			if(HL7Version.v28 == options.Version)
			{
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
					this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
					AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
					PROVIDER = ProcessGroupArray<PROVIDER_RQA_I08>(availableData, options, "PROVIDER");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
					GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I08>(availableData, options, "GUARANTOR_INSURANCE");
					this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
					this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
					this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
					this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
					PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I08>(availableData, options, "PROCEDURE");
					OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
					VISIT = ProcessGroupArray<VISIT_RQA_I08>(availableData, options, "VISIT");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// 2.8.1 is the last version handled. Any later version value falls through every
			// block.
			if(HL7Version.v281 == options.Version)
			{
					this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
					this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
					this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
					AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RQA_I08>(availableData, options, "AUTHORIZATION");
					PROVIDER = ProcessGroupArray<PROVIDER_RQA_I08>(availableData, options, "PROVIDER");
					this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
					this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
					GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQA_I08>(availableData, options, "GUARANTOR_INSURANCE");
					this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
					this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
					this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
					this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
					PROCEDURE = ProcessGroupArray<PROCEDURE_RQA_I08>(availableData, options, "PROCEDURE");
					OBSERVATION = ProcessGroupArray<OBSERVATION_RQA_I08>(availableData, options, "OBSERVATION");
					VISIT = ProcessGroupArray<VISIT_RQA_I08>(availableData, options, "VISIT");
					this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			
			// If there's any Z segments, consume them.
			if (availableData != null && availableData.Count > 0)
			{
				// Runs only when strings remain. A null stack or an empty one skips this call, and
				// a null stack is then returned as null.
				ConsumeZSegmentsFromText(availableData, options);
			}

            // Returns the same stack object that was passed in, not a copy, so the caller sees
            // exactly the entries the steps above left behind.
            return availableData;
        }
        #endregion

        #region Structure

        //Static constructor.  Sets up the properties.
        static RQA_I08()
        {
            // A static constructor runs once, before the type is first used, so this dictionary is
            // created a single time for RQA_I08 and then shared.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The helper receives the new, empty dictionary and this class's type. Running here
            // guarantees the map exists before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQA_I08));
        }

        /// <summary>
        /// Maps segment name strings to booleans. The field is private and static, so nothing
        /// outside this class replaces it, but the dictionary itself can be changed, and a change
        /// made through the property shows up for every instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Lets code in the base hierarchy reach this type's shared map through a virtual property
        /// instead of holding its own copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Hands out the static instance itself, so every RQA_I08 object returns the same
            // dictionary.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the segment names known for a version: 21 names for 2.3 to 2.4, the same 21 plus
        /// SFT for 2.5 and 2.5.1, and plus SFT and UAC for 2.6 onward. SFT and UAC are appended at
        /// the end rather than placed in reading order, so the list is not the sequence
        /// ConsumeTextSegments follows.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			// Each call allocates a new array, so a caller may change the returned array without
			// affecting later calls.
			if(HL7Version.v23 == version)
			{
				// MSH is listed even though ConsumeTextSegments never reads it. No group names
				// appear, only segment names.
				return new string[] {"MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2"};
			}
			if(HL7Version.v231 == version)
			{
				return new string[] {"MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2"};
			}
			if(HL7Version.v24 == version)
			{
				return new string[] {"MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2"};
			}
			if(HL7Version.v25 == version)
			{
				// The 2.5 and 2.5.1 lists differ from the earlier ones only by SFT at the end, 22
				// names in all.
				return new string[] {"MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2","SFT"};
			}
			if(HL7Version.v251 == version)
			{
				return new string[] {"MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2","SFT"};
			}
			if(HL7Version.v26 == version)
			{
				// 2.6 and later add UAC after SFT, which gives 23 names.
				return new string[] {"MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2","SFT","UAC"};
			}
			if(HL7Version.v27 == version)
			{
				return new string[] {"MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2","SFT","UAC"};
			}
			if(HL7Version.v28 == version)
			{
				return new string[] {"MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2","SFT","UAC"};
			}
			if(HL7Version.v281 == version)
			{
				return new string[] {"MSH","RF1","AUT","CTD","PRD","PID","NK1","GT1","IN1","IN2","IN3","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2","SFT","UAC"};
			}
            // An unknown version gets an empty array rather than null, so callers can loop over
            // the result without checking for null first.
            return new string[]{};
        }

        //override for the name from the interface
        public override string HL7ENTITY_TYPE_NAME
        {
            // The literal is the type name reported for this message. It equals the constructor's
            // message code and trigger event joined by an underscore.
            get { return "RQA_I08"; }
        }
        #endregion

        #region Message Writing
        /// <summary>
        /// Gets the er7 based on the given options.
        /// </summary>
        /// <param name="options">Options that define how the er7 will be formatted.</param>
        /// <returns>The er7</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per written segment or group element, in output order. The list
            // starts empty, so a message with nothing set gives an empty string from the join at
            // the end.
            List<string> segments = new List<string>();

            // Writing follows property order, except for SFT and UAC, and does not look at
            // options.Version. SFT and UAC are written whenever they are set, even for 2.3, and
            // they come out right after MSH.
            if(this.MSH != null)
            {
                // MSH is written first when present. When it is null, the output starts with
                // whatever part comes next.
                segments.Add(this.MSH.GetER7(options));
            }
			// Each repeating part is guarded by a null check and a length check, so an empty array
			// writes nothing. Entries inside the array are not checked, so every element must be
			// non-null or its GetER7 call throws.
			if (this.SFT != null && this.SFT.Length > 0)
            {
                for(int s = 0; s < this.SFT.Length; s++)
	            {
                    // Elements are written in array index order, so the order of the array is the
                    // order of the output.
                    segments.Add(this.SFT[s].GetER7(options));
	            }
            }
			if (this.UAC != null)
	        {
                // The same options object is passed unchanged to every segment and group writer in
                // this method.
                segments.Add(this.UAC.GetER7(options));
	        }

			// From here through NTE the order matches the read sequence of the 2.6-and-later
			// blocks in ConsumeTextSegments, so text built here presents parts in the order those
			// blocks look for them.
			if (this.RF1 != null)
	        {
                segments.Add(this.RF1.GetER7(options));
	        }
			// Each group element adds one entry to the list, whatever its own GetER7 returns. If
			// that string holds several segments, they stay together at this position.
			if (AUTHORIZATION != null && AUTHORIZATION.Length > 0)
            {
                for(int s = 0; s < AUTHORIZATION.Length; s++)
	            {
                    segments.Add(AUTHORIZATION[s].GetER7(options));
	            }
            }
			if (PROVIDER != null && PROVIDER.Length > 0)
            {
                for(int s = 0; s < PROVIDER.Length; s++)
	            {
                    segments.Add(PROVIDER[s].GetER7(options));
	            }
            }
			// Written only when set. A message without PID produces text with no PID line at this
			// position.
			if (this.PID != null)
	        {
                segments.Add(this.PID.GetER7(options));
	        }
			if (this.NK1 != null && this.NK1.Length > 0)
            {
                for(int s = 0; s < this.NK1.Length; s++)
	            {
                    segments.Add(this.NK1[s].GetER7(options));
	            }
            }
			// GUARANTOR_INSURANCE groups go between the NK1 segments and ACC, matching their place
			// in every read block.
			if (GUARANTOR_INSURANCE != null && GUARANTOR_INSURANCE.Length > 0)
            {
                for(int s = 0; s < GUARANTOR_INSURANCE.Length; s++)
	            {
                    segments.Add(GUARANTOR_INSURANCE[s].GetER7(options));
	            }
            }
			// ACC is a single segment, so it is written once without a loop when it is set.
			if (this.ACC != null)
	        {
                segments.Add(this.ACC.GetER7(options));
	        }
			if (this.DG1 != null && this.DG1.Length > 0)
            {
                for(int s = 0; s < this.DG1.Length; s++)
	            {
                    segments.Add(this.DG1[s].GetER7(options));
	            }
            }
			if (this.DRG != null && this.DRG.Length > 0)
            {
                for(int s = 0; s < this.DRG.Length; s++)
	            {
                    segments.Add(this.DRG[s].GetER7(options));
	            }
            }
			if (this.AL1 != null && this.AL1.Length > 0)
            {
                for(int s = 0; s < this.AL1.Length; s++)
	            {
                    segments.Add(this.AL1[s].GetER7(options));
	            }
            }
			// PROCEDURE, OBSERVATION and VISIT follow in that order, each element adding one
			// entry, the same order in which they are read.
			if (PROCEDURE != null && PROCEDURE.Length > 0)
            {
                for(int s = 0; s < PROCEDURE.Length; s++)
	            {
                    segments.Add(PROCEDURE[s].GetER7(options));
	            }
            }
			if (OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for(int s = 0; s < OBSERVATION.Length; s++)
	            {
                    segments.Add(OBSERVATION[s].GetER7(options));
	            }
            }
			if (VISIT != null && VISIT.Length > 0)
            {
                for(int s = 0; s < VISIT.Length; s++)
	            {
                    segments.Add(VISIT[s].GetER7(options));
	            }
            }
			// NTE is the last standard part written, just as it is the last standard read in every
			// version block.
			if (this.NTE != null && this.NTE.Length > 0)
            {
                for(int s = 0; s < this.NTE.Length; s++)
	            {
                    segments.Add(this.NTE[s].GetER7(options));
	            }
            }

            // Z segments always come last, after NTE, whatever order they had in the parsed text
            // relative to the standard ones.
            segments.AddRange(GetZSegmentsER7(options));

            // Segments are joined with a single carriage return and no trailing separator.
            // Example: with MSH, two SFT entries and PID set, everything else null and no Z
            // segments, the list holds four strings and the result has three \r characters between
            // MSH, SFT, SFT and PID.
            return String.Join("\r", segments.ToArray());
        }
        #endregion
        #endregion
    }
}
