/*
 * Holds one HL7 v2 VXU^V04 message as typed segment and group properties, reads it from a stack of
 * segment texts and writes it back as ER7 text. ConsumeTextSegments picks one fixed pop order for
 * the parser's HL7 version, fills the properties in that order, then hands any lines left on the
 * stack to the Z-segment reader. GetER7 walks the same properties in one fixed order that does not
 * depend on the version, and joins the pieces with carriage returns. The HL7Field attributes on
 * each property record, per version, its position, whether it repeats and whether it is required.
 * The static constructor passes a class-wide dictionary and this type to SetupStaticPropertyMap,
 * and MAP_OF_SEGMENT_TO_REQUIRED returns that same dictionary.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Data;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    #pragma warning disable CS1591
    #region update-segment-list
	/// <summary>
    /// 
    ///    VXU_V04    (Z22)
    ///         MSH
    ///         [ { SFT } ]
    ///         [ UAC ]
    ///         [ {ARV} ]
    ///         [
    ///                 PID
    ///                 [ PD1 ]
    ///                 [ { NK1 } ]
    ///                 [ PATIENT_VISIT
    ///                         [ { ROL } ]
    ///                         [ {OBX} ]
    ///                         [
    ///                                 { OBSERVATION
    ///                                         [ 
    ///                                                  { ORC
    ///                                                          [ RXA
    ///                                                                  [ RXR ]
    ///                                                          ]
    ///                                                          [ Z15 ]
    ///                                                  }
    ///                                         ]
    ///                                 }
    ///                         ]
    ///                 ]
    ///                 
    /// 			    [ {
    /// 				    PATIENT
    /// 				    [NK1]
    ///                     [ { OBX } ]
    ///                     [ PATIENT_VISIT
    ///                         [ { ROL } ]
    ///                         [ {OBX} ]
    ///                         [
    ///                                 { OBSERVATION
    ///                                         [ 
    ///                                                  { ORC
    ///                                                          [ RXA
    ///                                                                  [ RXR ]
    ///                                                          ]
    ///                                                          [ Z15 ]
    ///                                                  }
    ///                                         ]
    ///                                 }
    ///                         ]
    ///                     ]
    /// 		        } ]
    /// 	        ]
    ///         ]
    ///         [ { INSURANCE } ]
    ///         [
    ///                 { ORDER
    ///                         ORC
    ///                         [ RXO
    ///                                 [ RXR ]
    ///                         ]
    ///                         [ Z15 ]
    ///                         [ {OBX} ]
    ///                  }
    ///         ]
    ///         [ { GT1 } ]
    /// 
    /// </summary>
    #pragma warning disable CS1591
    #pragma warning restore CS1591
	#endregion
    [DataContract]
    public class VXU_V04 : AbstractMessage
    {
        
		/// <summary>
		/// Runs once for the type before first use. C# runs the static field initializer for
		/// SEGMENT_VERSION_REQUIRED_MAP before this body, so the dictionary passed on is already
		/// allocated even though its declaration sits below.
		/// </summary>
		static VXU_V04()
		{
			// Every instance later sees this one dictionary through MAP_OF_SEGMENT_TO_REQUIRED, so
			// anything written into it through one message is visible through all of them.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VXU_V04));
		}

        /// <summary>
        /// Static, so a single map serves the whole class for the life of the process rather than
        /// one map per message.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// The base constructor runs before this body, so MSH is non-null here only if the base
		/// type created it; only then is its message type stamped with code VXU and trigger V04. If
		/// MSH is null, nothing is set and a later-assigned MSH carries whatever MessageType the
		/// caller gives it.
		/// </summary>
		public VXU_V04() { if (this.MSH != null) { this.MSH.MessageType = new MSG() { MessageCode = "VXU", TriggerEvent = "V04" }; } }

        #region = SEGMENTS & Groups =
		#region update-segment-property
        #pragma warning disable CS1591
        #pragma warning restore CS1591
		#endregion
        /// <summary>
        /// Required in every listed version. Its position is 2 up to v24, 3 in v25 and v251 and 4
        /// from v26 on. The PropertyClassification number equals the position in the earliest
        /// version that lists the property, and that holds for every property in this class.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "PID")]
    	[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "PID")]
    	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "PID")]
    	[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "PID")]
    	[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "PID")]
    	[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID")]
    	[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "PID")]
    	[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "PID")]
    	[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [PropertyClassification("PID", 2)]
        public PID PID
        {
            get;
            set;
        }

        /// <summary>
        /// Optional and non-repeating, so it is held as one object rather than an array; every
        /// branch of ConsumeTextSegments reads it directly after PID.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "PD1")]
    	[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "PD1")]
    	[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "PD1")]
    	[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "PD1")]
    	[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "PD1")]
    	[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "PD1")]
    	[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "PD1")]
    	[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "PD1")]
    	[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [PropertyClassification("PD1", 4)]
        public PD1 PD1
        {
            get;
            set;
        }

        /// <summary>
        /// Repeating, so it is held as an array. Its position is 8 in v23 to v24, 5 in v25 and
        /// v251, and 6 from v26 on.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NK1")]
    	[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NK1")]
    	[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NK1")]
    	[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NK1")]
    	[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NK1")]
    	[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NK1")]
    	[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NK1")]
    	[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NK1")]
    	[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NK1")]
        [PropertyClassification("NK1", 8)]
        public NK1[] NK1
        {
            get;
            set;
        }

        /// <summary>
        /// Held as an array in every version, yet the attributes mark it non-repeating in v23, v231
        /// and v26 and repeating in v24, v25, v251 and v27. It has no attribute for v28 or v281,
        /// and ConsumeTextSegments never assigns it in those branches, so after a v28 parse it
        /// keeps whatever value it held before.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_VXU_V04")]
    	[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_VXU_V04")]
    	[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PATIENT_VXU_V04")]
    	[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "PATIENT_VXU_V04")]
    	[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "PATIENT_VXU_V04")]
    	[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PATIENT_VXU_V04")]
    	[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PATIENT_VXU_V04")]
        [PropertyClassification("PATIENT", 11)]
        public PATIENT_VXU_V04[] PATIENT
        {
            get;
            set;
        }

        /// <summary>
        /// Repeating and optional in every listed version. Its position moves from 17 (v23, v231)
        /// to 22 (v24), 11 (v25, v251), 12 (v26, v27) and 14 (v28, v281).
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_VXU_V04")]
    	[HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_VXU_V04")]
    	[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_VXU_V04")]
    	[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "INSURANCE_VXU_V04")]
    	[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "INSURANCE_VXU_V04")]
    	[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_VXU_V04")]
    	[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_VXU_V04")]
    	[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_VXU_V04")]
    	[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_VXU_V04")]
        [PropertyClassification("INSURANCE", 17)]
        public INSURANCE_VXU_V04[] INSURANCE
        {
            get;
            set;
        }

        /// <summary>
        /// Repeating group, read after INSURANCE in every branch of ConsumeTextSegments and written
        /// after INSURANCE by GetER7.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "ORDER_VXU_V04")]
    	[HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "ORDER_VXU_V04")]
    	[HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "ORDER_VXU_V04")]
    	[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "ORDER_VXU_V04")]
    	[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "ORDER_VXU_V04")]
    	[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "ORDER_VXU_V04")]
    	[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "ORDER_VXU_V04")]
    	[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "ORDER_VXU_V04")]
    	[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "ORDER_VXU_V04")]
        [PropertyClassification("ORDER", 28)]
        public ORDER_VXU_V04[] ORDER
        {
            get;
            set;
        }

        /// <summary>
        /// First listed for v24, so a message parsed as v23 or v231 never assigns it, though GetER7
        /// still writes it whenever it holds elements.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "GT1")]
    	[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "GT1")]
    	[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "GT1")]
    	[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "GT1")]
    	[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "GT1")]
    	[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "GT1")]
    	[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "GT1")]
        [PropertyClassification("GT1", 19)]
        public GT1[] GT1
        {
            get;
            set;
        }

        /// <summary>
        /// From v25 on it sits at position 2 in every version, right after MSH, and each of those
        /// branches reads it before anything else.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    	[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    	[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    	[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    	[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    	[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [PropertyClassification("SFT", 2)]
        public SFT[] SFT
        {
            get;
            set;
        }

        /// <summary>
        /// Single optional segment from v26 on, at position 3 after the SFT array, and read with
        /// the single-segment reader to match HL7Repeat.False.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    	[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    	[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    	[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [PropertyClassification("UAC", 3)]
        public UAC UAC
        {
            get;
            set;
        }

        /// <summary>
        /// Only v28 and v281 carry it, and only those branches of ConsumeTextSegments read it,
        /// after GT1.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
    	[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [PropertyClassification("ARV", 7)]
        public ARV[] ARV
        {
            get;
            set;
        }

        /// <summary>
        /// Marked non-repeating for v28 and repeating for v281, but held as an array and read with
        /// ProcessGroupArray in both.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_VXU_V04")]
    	[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_VXU_V04")]
        [PropertyClassification("PATIENT_VISIT", 8)]
        public PATIENT_VISIT_VXU_V04[] PATIENT_VISIT
        {
            get;
            set;
        }

        /// <summary>
        /// Repeating group for v28 and v281 only; it is the last group those branches read and the
        /// last standard part GetER7 writes.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PERSON_OBSERVATION_VXU_V04")]
    	[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PERSON_OBSERVATION_VXU_V04")]
        [PropertyClassification("PERSON_OBSERVATION", 19)]
        public PERSON_OBSERVATION_VXU_V04[] PERSON_OBSERVATION
        {
            get;
            set;
        }
        #endregion
        #region = CHILD GROUPS =
        #region update-group-property
   #pragma warning restore CS1591
        #endregion
        #endregion
        #region Inherited from AbstractHL7ParseableEntity
        
        /// <summary>
        /// Pops segments off the top of availableData in the order fixed for options.Version and
        /// stores each in its property, so the call order within a branch is the order segments are
        /// expected on the stack. The branches are separate if statements, but Version holds one
        /// value, so at most one runs; an unlisted version reads nothing and goes straight to the
        /// Z-segment step. MSH is not read here.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
        {
            // v23 and v231 read the same six items: PID, PD1, the NK1 array, then the PATIENT,
            // INSURANCE and ORDER groups.
            if (HL7Version.v23 == options.Version)
            {
                // Single segments go through PopSegmentParseAndCheckRequired and repeating ones
                // through its Array variant; both take the segment name.
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                // Groups go through ProcessGroupArray, which takes the group name rather than a
                // segment name and returns an array for the group property.
                PATIENT = this.ProcessGroupArray<PATIENT_VXU_V04>(availableData, options, "PATIENT");
                INSURANCE = this.ProcessGroupArray<INSURANCE_VXU_V04>(availableData, options, "INSURANCE");
                ORDER = this.ProcessGroupArray<ORDER_VXU_V04>(availableData, options, "ORDER");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                PATIENT = this.ProcessGroupArray<PATIENT_VXU_V04>(availableData, options, "PATIENT");
                INSURANCE = this.ProcessGroupArray<INSURANCE_VXU_V04>(availableData, options, "INSURANCE");
                ORDER = this.ProcessGroupArray<ORDER_VXU_V04>(availableData, options, "ORDER");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                PATIENT = this.ProcessGroupArray<PATIENT_VXU_V04>(availableData, options, "PATIENT");
                INSURANCE = this.ProcessGroupArray<INSURANCE_VXU_V04>(availableData, options, "INSURANCE");
                ORDER = this.ProcessGroupArray<ORDER_VXU_V04>(availableData, options, "ORDER");
                // From v24 on, GT1 is read as the last item of the branch, after the ORDER groups.
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
            }
            // From 2.5 onward, SFT is read first. From 2.6 onward, UAC is read after SFT as a
            // single segment rather than an array.
            if (HL7Version.v25 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                PATIENT = this.ProcessGroupArray<PATIENT_VXU_V04>(availableData, options, "PATIENT");
                INSURANCE = this.ProcessGroupArray<INSURANCE_VXU_V04>(availableData, options, "INSURANCE");
                ORDER = this.ProcessGroupArray<ORDER_VXU_V04>(availableData, options, "ORDER");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                PATIENT = this.ProcessGroupArray<PATIENT_VXU_V04>(availableData, options, "PATIENT");
                INSURANCE = this.ProcessGroupArray<INSURANCE_VXU_V04>(availableData, options, "INSURANCE");
                ORDER = this.ProcessGroupArray<ORDER_VXU_V04>(availableData, options, "ORDER");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // Single-segment reader, matching the HL7Repeat.False attributes on UAC.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                PATIENT = this.ProcessGroupArray<PATIENT_VXU_V04>(availableData, options, "PATIENT");
                INSURANCE = this.ProcessGroupArray<INSURANCE_VXU_V04>(availableData, options, "INSURANCE");
                ORDER = this.ProcessGroupArray<ORDER_VXU_V04>(availableData, options, "ORDER");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                PATIENT = this.ProcessGroupArray<PATIENT_VXU_V04>(availableData, options, "PATIENT");
                INSURANCE = this.ProcessGroupArray<INSURANCE_VXU_V04>(availableData, options, "INSURANCE");
                ORDER = this.ProcessGroupArray<ORDER_VXU_V04>(availableData, options, "ORDER");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                // v28 and v281 go from NK1 straight to INSURANCE with no PATIENT step; ARV,
                // PATIENT_VISIT and PERSON_OBSERVATION then follow GT1, the same order GetER7
                // writes them in.
                INSURANCE = this.ProcessGroupArray<INSURANCE_VXU_V04>(availableData, options, "INSURANCE");
                ORDER = this.ProcessGroupArray<ORDER_VXU_V04>(availableData, options, "ORDER");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                // Read as an array here in both v28 and v281, whatever the per-version repeat flag
                // says.
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_VXU_V04>(availableData, options, "PATIENT_VISIT");
                PERSON_OBSERVATION = this.ProcessGroupArray<PERSON_OBSERVATION_VXU_V04>(availableData, options, "PERSON_OBSERVATION");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                INSURANCE = this.ProcessGroupArray<INSURANCE_VXU_V04>(availableData, options, "INSURANCE");
                ORDER = this.ProcessGroupArray<ORDER_VXU_V04>(availableData, options, "ORDER");
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
                PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_VXU_V04>(availableData, options, "PATIENT_VISIT");
                PERSON_OBSERVATION = this.ProcessGroupArray<PERSON_OBSERVATION_VXU_V04>(availableData, options, "PERSON_OBSERVATION");
            }
            // Whatever the branch left on the stack is offered to the Z-segment reader. This null
            // check guards only this call; every branch above has already passed availableData on
            // without checking it.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object it was given, now holding only what no reader took, so
            // the caller sees any leftovers.
            return availableData;
        }
        /// <summary>
        ///     Gets the mapping of segment names to whether or not they are required for this message type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Returns the shared static dictionary itself, not a copy.
            get { return VXU_V04.SEGMENT_VERSION_REQUIRED_MAP; }
        }
        #region update-get-segment-list-for-version
		/// <summary>
		/// Gets the segment names for the specified HL7 version.
		/// </summary>
		#pragma warning disable CS1591
		#pragma warning restore CS1591
        #endregion
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Builds a new array on each call, and it includes names that are not properties of
            // this class, such as PV1, IN1 and RXA. Counts: 14 names for v23 and v231, 15 for v24
            // (adds GT1), 18 for v25 and v251 (adds TQ1, TQ2, SFT), 19 for v26 and v27 (adds UAC),
            // 21 for v28 and v281 (adds PRT, ARV). An unlisted version gets an empty array, not
            // null, so callers can iterate without a null check.
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE" };
            }
            else if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE" };
            }
            else if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "GT1" };
            }
            else if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "TQ1", "TQ2", "GT1", "SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "TQ1", "TQ2", "GT1", "SFT" };
            }
            else if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "TQ1", "TQ2", "GT1", "SFT", "UAC" };
            }
            else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "TQ1", "TQ2", "GT1", "SFT", "UAC" };
            }
            else if (HL7Version.v28 == version)
            {
                // PRT appears only in the v28 and v281 lists.
                return new string[] { "MSH", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "TQ1", "TQ2", "PRT", "GT1", "SFT", "UAC", "ARV" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "TQ1", "TQ2", "PRT", "GT1", "SFT", "UAC", "ARV" };
            }
            else return new string[] { };
        }
        #region Properties implementation

        /// <summary>
        /// Fixed structure name, the same for every version and independent of what MSH contains.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "VXU_V04"; }
        }
        #endregion

        #endregion

        #region Rendering

        /// <summary>
        /// Renders the message as ER7 text in one fixed order that ignores options.Version when
        /// choosing what to write. A property that is set is written even if that version would
        /// never parse it; for example, ARV set on an instance is still output under v23 options.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds the pieces in output order. Each group's GetER7 result goes in as one piece,
            // however many segments that group spans.
            List<string> resultParts = new List<string>();
            // A null MSH is skipped, so the output then starts with whichever part comes next.
            if (this.MSH != null)
            {
                resultParts.Add(this.MSH.GetER7(options));
            }
            // A null or empty array adds nothing. A null element inside a non-empty array throws
            // NullReferenceException at its GetER7 call, and the same holds for every loop below.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i0 = 0; i0 < this.SFT.Length; i0++)
                {
                    resultParts.Add(this.SFT[i0].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                resultParts.Add(this.UAC.GetER7(options));
            }
            if (this.PID != null)
            {
                resultParts.Add(this.PID.GetER7(options));
            }
            if (this.PD1 != null)
            {
                resultParts.Add(this.PD1.GetER7(options));
            }
            if (this.NK1 != null && this.NK1.Length > 0)
            {
                for (int i0 = 0; i0 < this.NK1.Length; i0++)
                {
                    resultParts.Add(this.NK1[i0].GetER7(options));
                }
            }
            // After NK1 the groups follow in the order ConsumeTextSegments reads them for v23 to
            // v27: PATIENT, then INSURANCE, then ORDER, then GT1.
            if (PATIENT != null && PATIENT.Length > 0)
            {
                for (int i0 = 0; i0 < PATIENT.Length; i0++)
                {
                    resultParts.Add(PATIENT[i0].GetER7(options));
                }
            }
            if (INSURANCE != null && INSURANCE.Length > 0)
            {
                for (int i0 = 0; i0 < INSURANCE.Length; i0++)
                {
                    resultParts.Add(INSURANCE[i0].GetER7(options));
                }
            }
            if (ORDER != null && ORDER.Length > 0)
            {
                for (int i0 = 0; i0 < ORDER.Length; i0++)
                {
                    resultParts.Add(ORDER[i0].GetER7(options));
                }
            }
            if (this.GT1 != null && this.GT1.Length > 0)
            {
                for (int i0 = 0; i0 < this.GT1.Length; i0++)
                {
                    resultParts.Add(this.GT1[i0].GetER7(options));
                }
            }
            // ARV, PATIENT_VISIT and PERSON_OBSERVATION are written last, matching their place
            // after GT1 in the v28 and v281 parse order.
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (int i0 = 0; i0 < this.ARV.Length; i0++)
                {
                    resultParts.Add(this.ARV[i0].GetER7(options));
                }
            }
            if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
            {
                for (int i0 = 0; i0 < PATIENT_VISIT.Length; i0++)
                {
                    resultParts.Add(PATIENT_VISIT[i0].GetER7(options));
                }
            }
            if (PERSON_OBSERVATION != null && PERSON_OBSERVATION.Length > 0)
            {
                for (int i0 = 0; i0 < PERSON_OBSERVATION.Length; i0++)
                {
                    resultParts.Add(PERSON_OBSERVATION[i0].GetER7(options));
                }
            }
            // Z segments go after all standard parts, mirroring ConsumeTextSegments, which reads
            // them only after its version branch.
            resultParts.AddRange(GetZSegmentsER7(options));
            // Joins with a carriage return, the ER7 segment separator, and adds none after the
            // last part. For example, MSH, one PID and two NK1 become their four rendered strings
            // separated by three carriage returns.
            return String.Join("\r", resultParts.ToArray());
        }

        #endregion
    }
}
