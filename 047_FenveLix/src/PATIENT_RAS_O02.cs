/*
 * Holds one patient group of parsed HL7 text and writes it back out as ER7 text: a PID segment
 * followed by any number of NTE segments. CanConsume decides from a segment line whether this
 * group can start there. ConsumeTextSegmentsForGroup fills the members from a shared stack of
 * lines. GetER7 rebuilds the text in the same member order, and required flags come from a static
 * map built once for this type.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System;
using System.Linq;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_RAS_O02 : AbstractGroup
    {

        /// <summary>
        /// Shared by every instance of this class; it is filled once by the static constructor and
        /// read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
	    [DataMember]
        [PropertyClassification("8 PID", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "PID")]        
        public PID PID { get; set; }
	
	    [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]        
        public NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        /// <summary>
        /// Members are tested in declared order, and the first one that either matches the line's
        /// prefix or is required for the version decides the answer. If PID is required for the
        /// version, a line starting "NTE|" returns false, because PID is checked first and does not
        /// match.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool match;
            match = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || match)
                return match;
            match = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || match)
                return match;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static PATIENT_RAS_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RAS_O02));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retVal = new List<string>();

            if (this.PID != null)
            {
                String value = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(value))
                {
                    retVal.Add(value);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for(int i = 0; i<this.NTE.Length;i++){
                    String res = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(res))
                    {
                        retVal.Add(res);
                    }
                }
            }

            // Segments are separated by a carriage return. A group whose PID and NTE give no text
            // returns an empty string, since the list stays empty.
            return String.Join("\r", retVal.ToArray());
        }
    }
}
