using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen;
using FenveLix;
using WelriFen.DataTypes;
using HL7RequiredAttribute = WelriFen.HL7Required;
using HL7RepeatAttribute = WelriFen.HL7Repeat;
using HL7VersionAttribute = FenveLix.HL7Version;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// <p>Represents an HL7 VXX message structure (see chapter 4).This structure contains the
    /// following elements: </p>
    /// <ol>
    /// <li> 1: MSH (Message Header) </li>
    /// <li> 2: MSA (Message Acknowledgment) </li>
    /// <li> 3: SFT (Software Segment) <b> optional (did not exist prior to v2.5) </b></li>
    /// <li> 4: UAC (User Authentication Credential) <b> optional (did not exist prior to v2.6) </b></li>
    /// <li> 5: QRD (Original-Style Query Definition) </li>
    /// <li> 6: QRF (Original Style-Query Filter) <b> optional </b></li>
    /// <li> 7: PATIENT (a Group object) repeating </li>
    /// </ol>
    /// </summary>
    [DataContract]
    public class VXX_V02 : AbstractMessage
    {
        /// <summary>
        /// Shared by all instances; filled once by the static constructor from this type's HL7Field
        /// attributes and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps the header with message code VXX and trigger V02 when the base constructor has
        /// already created an MSH; if MSH is null nothing is set.
        /// </summary>
        public VXX_V02() 
            : base ()
		{
			if (this.MSH != null)
			{
			    this.MSH.MessageType = new MSG {MessageCode = "VXX", TriggerEvent = "V02"};
			}
		}

		/// <summary>
        /// Returns MSA (Message Acknowledgment)
        ///</summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA
        {
            get;
            set;
        }

        /// <summary>
        /// Returns QRD (Original-Style Query Definition)
        ///</summary>
        [DataMember]
        [PropertyClassification("QRD", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		public QRD QRD
        {
            get;
            set;
        }

        /// <summary>
        /// Returns QRF (Original Style-Query Filter)
        ///</summary>
        [DataMember]
        [PropertyClassification("QRF", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QRF")]
		public QRF QRF
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the repetitions of PATIENT (a Group object)
        ///</summary>
        [DataMember]
        [PropertyClassification("PATIENT", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_VXX_V02")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PATIENT_VXX_V02")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PATIENT_VXX_V02")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "PATIENT_VXX_V02")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.True, "PATIENT_VXX_V02")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "PATIENT_VXX_V02")]
		public PATIENT_VXX_V02[] PATIENT
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the repetitions of SFT (Software Segment)
        ///</summary>
        [DataMember]
        [PropertyClassification("SFT", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT
        {
            get;
            set;
        }

        /// <summary>
        /// Returns UAC (User Authentication Credential)
        ///</summary>
        [DataMember]
        [PropertyClassification("UAC", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC
        {
            get;
            set;
        }

        /// <summary>
        /// Consumes the given Stack of Strings, putting the result into this AbstractMessage
        ///</summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Each version branch pops segments in a fixed order (MSA, then SFT and UAC where the
            // version has them, QRD, QRF, PATIENT groups), so reordering these calls changes
            // which stack entry each segment type is matched against.
            if (HL7VersionAttribute.v23 == options.Version)
			{
			    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
			    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
			    this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				PATIENT = ProcessGroupArray<PATIENT_VXX_V02>(availableData, options, "PATIENT");
			}

			if (HL7VersionAttribute.v231 == options.Version)
			{
			    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
			    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
			    this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				PATIENT = ProcessGroupArray<PATIENT_VXX_V02>(availableData, options, "PATIENT");
			}

			if (HL7VersionAttribute.v24 == options.Version)
			{
			    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
			    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
			    this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				PATIENT = ProcessGroupArray<PATIENT_VXX_V02>(availableData, options, "PATIENT");
			}

			// From v2.5 on, SFT is popped right after MSA here, as its attribute position (3)
			// puts it before QRD; GetER7 follows the same order, so text written by this class
			// reads back through this path.
			if (HL7VersionAttribute.v25 == options.Version)
			{
			    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
			    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
			    this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				PATIENT = ProcessGroupArray<PATIENT_VXX_V02>(availableData, options, "PATIENT");
			}

			if (HL7VersionAttribute.v251 == options.Version)
			{
			    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
			    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
			    this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				PATIENT = ProcessGroupArray<PATIENT_VXX_V02>(availableData, options, "PATIENT");
			}

			// Only v2.6 consumes UAC; for older versions UAC stays at whatever value it already
			// had and is never read from text.
			if (HL7VersionAttribute.v26 == options.Version)
			{
			    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
			    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
			    this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				PATIENT = ProcessGroupArray<PATIENT_VXX_V02>(availableData, options, "PATIENT");
			}

			// Whatever is left after the version's known segments is handed to Z-segment handling;
			// a null or empty stack skips it, and the same stack is returned to the caller either
			// way.
			if (availableData != null && availableData.Count > 0)
			{
			    ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
        }
		/// <summary>
		/// Backed by the static map filled once in the static constructor, so every instance shares
		/// one segment-to-required table.
		/// </summary>
		protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Lists the segment names the message may hold for a version. PID and NK1 come from the
		/// PATIENT group, not from properties of this class. An unrecognised version gets an empty
		/// array rather than null.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7VersionAttribute version)
		{
			if(HL7VersionAttribute.v23 == version)
			{
				return new String[]{"MSH", "MSA", "QRD", "QRF", "PID", "NK1"};
			}
			else if (HL7VersionAttribute.v231 == version)
			{
				return new String[]{"MSH", "MSA", "QRD", "QRF", "PID", "NK1"};
			}
			else if (HL7VersionAttribute.v24 == version)
			{
				return new String[]{"MSH", "MSA", "QRD", "QRF", "PID", "NK1"};
			}
			else if (HL7VersionAttribute.v25 == version)
			{
				return new String[]{"MSH", "MSA", "QRD", "QRF", "PID", "NK1", "SFT"};
			}
			else if (HL7VersionAttribute.v251 == version)
			{
				return new String[]{"MSH", "MSA", "QRD", "QRF", "PID", "NK1", "SFT"};
			}
			else if (HL7VersionAttribute.v26 == version)
			{
				return new String[]{"MSH", "MSA", "QRD", "QRF", "PID", "NK1", "SFT", "UAC"};
			}
			return new string[]{};
		}
		public override String HL7ENTITY_TYPE_NAME 
		{
			get { return "VXX_V02"; }
		}

        /// <summary>
        /// Static initializer to setup the Segment => Required map 
        /// </summary>
		static VXX_V02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Reads the HL7Field attributes on this type, so editing those attributes changes
			// which segments the parser treats as required.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VXX_V02));
		}

		/// <summary>
		/// Builds the pipe-delimited text form, one entry per present segment or group, joined with
		/// a carriage return as the HL7 segment separator. Null segments and null or empty arrays
		/// are left out rather than written as empty lines.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
		    var str = new List<String>();
		    if (this.MSH != null)
			{
		        str.Add(this.MSH.GetER7(options));
			}
			if (this.MSA != null)
			{
		        str.Add(this.MSA.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int x = 0; x < this.SFT.Length; x++)
				{
		            str.Add(this.SFT[x].GetER7(options));
				}
			}
			if (this.UAC != null)
			{
		        str.Add(this.UAC.GetER7(options));
			}
			if (this.QRD != null)
			{
		        str.Add(this.QRD.GetER7(options));
			}
			if (this.QRF != null)
			{
		        str.Add(this.QRF.GetER7(options));
			}
			// Each PATIENT group writes its own text, possibly several segments, as one entry in
			// the list.
			if (PATIENT != null && PATIENT.Length > 0)
			{
				for (int x = 0; x < PATIENT.Length; x++)
				{
		            str.Add(PATIENT[x].GetER7(options));
				}
			}
            // Z-segments always go last, after every standard segment, matching the order in which
            // parsing consumes them.
            str.AddRange(GetZSegmentsER7(options));
		    return String.Join("\r", str.ToArray());
		}
	}
}
