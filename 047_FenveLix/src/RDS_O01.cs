using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
namespace FenveLix
{
    /// <summary>
    /// A concrete class that represents HL7 message: RDS_O01 structure.
    /// </summary>
    [DataContract]
    public class RDS_O01 : AbstractMessage
    {
        /// <summary>
        /// A local dictionary of required status for each message segment within each HL7 version.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Basic default Constructor, any child elements are instantiated by parent constructors. Basic structure elements are however left as null, Partial Constructors can be used to populate additional empty structural elements.
        /// </summary>
        public RDS_O01() : base()
        {
            // As in the other message classes, the message type is set only when the base
            // constructor has produced an MSH.
            if (this.MSH != null)
            {
                // The RDS message code with the O01 trigger matches the class name RDS_O01.
                this.MSH.MessageType = new MSG { MessageCode = "RDS", TriggerEvent = "O01" };
            }
        }
        /// <summary> RDS_O01.NTE (Notes and Comments (for Header)) structure definition. </summary>
        [DataMember]
        [PropertyClassification("NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary> RDS_RDS_O01.PATIENT (a group object) repeating structure definition. </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RDS_O01")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RDS_O01")]
        public PATIENT_RDS_O01[] PATIENT { get; set; }
        /// <summary> RDS_RDS_O01.ORDER (a group object) repeating structure definition. </summary>
        [DataMember]
        [PropertyClassification("ORDER", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "ORDER_RDS_O01")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "ORDER_RDS_O01")]
        public ORDER_RDS_O01[] ORDER { get; set; }
        /// <summary> Parse and split into individual Segments using the cached message separators provided. </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Only v2.3 and v2.3.1 have a parse sequence; for any other version nothing is read
            // here and all segments go to the Z-segment reader below.
            if (HL7Version.v23 == options.Version)
            {
                // Header notes are popped before the PATIENT group, so NTE segments after PID
                // belong to the group, not to this array.
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // PATIENT is processed before ORDER; swapping these calls would let the order
                // group try to claim patient segments first.
                PATIENT = ProcessGroupArray<PATIENT_RDS_O01>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RDS_O01>(availableData, options, "ORDER");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDS_O01>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RDS_O01>(availableData, options, "ORDER");
            }
            // Leftover segments, including any from versions without a branch above, are treated
            // as Z-segments; a null or empty stack skips this step.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        /// <summary> Map of Segment Name to Required value within HL7 for current version. </summary>		
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>Get array of Segment names within this Message's structure that are listed in the given HL7 version in the order they appear.</summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                // The flat list spans segments from both groups, PID through PV2 for the patient
                // and ORC through OBX for the order, in document order.
                return new string[] {"MSH", "NTE", "PID", "PD1", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX" };
            }
            if (HL7Version.v231 == version)
            {
                return new string[] {"MSH", "NTE", "PID", "PD1", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX" };
            }
            // Versions other than v2.3 and v2.3.1 give an empty list, consistent with their having
            // no parse sequence.
            return new string[0];
        }
        /// <summary> Name of this HL7 entity type. </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "RDS_O01"; } }
        /// <summary>	Truly Static Constructor is required to guarantee that these static variables will be initialized before a derived class instance tries to access them.  Please see http://msdn2.microsoft.com/en-us/library/k9x6w0hc(VS.80).aspx  for more information.</summary>
        static RDS_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The required flags come from the HL7Field attributes on this type, which declare
            // only v2.3 and v2.3.1.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RDS_O01));
        }
        /// <summary> Method returns ER7 string for all Segments in AbstractMessage. </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messages = new List<string>();
            if (this.MSH != null)
            {
                messages.Add(this.MSH.GetER7(options));
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    messages.Add(this.NTE[i].GetER7(options));
                }
            }
            // Each group writes its own segments as one text block, so group output is joined with
            // the other segments by the same carriage return below.
            if (PATIENT != null && PATIENT.Length > 0)
            {
                for (int i = 0; i < PATIENT.Length; i++)
                {
                    messages.Add(PATIENT[i].GetER7(options));
                }
            }
            if (ORDER != null && ORDER.Length > 0)
            {
                for (int i = 0; i < ORDER.Length; i++)
                {
                    messages.Add(ORDER[i].GetER7(options));
                }
            }
            messages.AddRange(GetZSegmentsER7(options));
            // Segments are joined with carriage returns and no trailing separator; an entirely
            // empty message with no MSH and no Z-segments yields an empty string.
            return String.Join("\r", messages.ToArray());
        }
    }
}
