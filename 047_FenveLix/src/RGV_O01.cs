/*
 * Models an RGV^O01 message for v23 and v231 only: optional NTE segments, then repeating PATIENT
 * and ORDER groups. ConsumeTextSegments reads them from a shared segment stack, and GetER7 writes
 * them back in the same order with Z segments last. Unlike the other two classes, it has no MSA
 * property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class RGV_O01 : AbstractMessage
    {
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        public RGV_O01()
            : base()
        {
            // Sets MessageCode "RGV" and TriggerEvent "O01", but only when the base constructor
            // has left an MSH.
            if (this.MSH != null)
            { 
                this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "RGV", TriggerEvent = "O01" };
            }
        }
        
        [DataMember]
		[PropertyClassification("NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        [DataMember]
		[PropertyClassification("PATIENT", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RGV_O01")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RGV_O01")]
        public PATIENT_RGV_O01[] PATIENT { get; set; }
        
        /// <summary>
        /// ORDER is optional at position 25 in v23 but required at position 26 in v231. The array
        /// type is the same in both.
        /// </summary>
        [DataMember]
		[PropertyClassification("ORDER", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "ORDER_RGV_O01")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.True, "ORDER_RGV_O01")]
        public ORDER_RGV_O01[] ORDER { get; set; }
        
        
        /// <summary>
        /// Only v23 and v231 have branches, and both read NTE, then PATIENT, then ORDER. For any
        /// other version nothing is assigned, and only the Z-segment step on a non-empty stack
        /// remains.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			if (HL7Version.v23 == options.Version)
			{
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_RGV_O01>(availableData, options, "PATIENT");
				ORDER = ProcessGroupArray<ORDER_RGV_O01>(availableData, options, "ORDER");
			}
			if (HL7Version.v231 == options.Version)
			{
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = ProcessGroupArray<PATIENT_RGV_O01>(availableData, options, "PATIENT");
				ORDER = ProcessGroupArray<ORDER_RGV_O01>(availableData, options, "ORDER");
			}
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        { 
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override String[] GetSegmentListForVersion(HL7Version version)
        {
			// Names segments that are not properties of this class, such as PID, AL1 and RXO. Both
			// versions return the same thirteen names, and other versions get an empty array.
			if (HL7Version.v23 == version)
			{
				return new String[] {
				"MSH",
				"NTE",
				"PID",
				"AL1",
				"PV1",
				"PV2",
				"ORC",
				"RXO",
				"RXR",
				"RXC",
				"RXE",
				"RXG",
				"OBX",
				
				};
			}
			else if (HL7Version.v231 == version)
			{
				return new String[] {
				"MSH",
				"NTE",
				"PID",
				"AL1",
				"PV1",
				"PV2",
				"ORC",
				"RXO",
				"RXR",
				"RXC",
				"RXE",
				"RXG",
				"OBX",
				
				};
			}
            return new String[]{};
        }

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "RGV_O01";
			}
		}

		static RGV_O01(){ 
		
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RGV_O01));
        }
		/// <summary>
		/// Writes MSH, the NTE entries, the PATIENT groups and the ORDER groups in parse order,
		/// then the Z segments, all joined by "\r". Null properties and empty arrays add nothing.
		/// </summary>
		public override string GetER7 (HL7ParserOptions options)
		{
			List < string > er7 = new List < string > ();
			if (this.MSH != null) {
				 er7.Add(this.MSH.GetER7(options));
			}
			if (this.NTE != null && this.NTE.Length > 0) 
			{
			    for (int c = 0; c < this.NTE.Length; c++){
				
					er7.Add(this.NTE[c].GetER7(options));
				}
			}
			if (this.PATIENT != null && this.PATIENT.Length > 0) 
			{
			    for (int g = 0; g < this.PATIENT.Length; g++){
				
					er7.Add(this.PATIENT[g].GetER7(options));
				}
			}
			if (this.ORDER != null && this.ORDER.Length > 0) 
			{
			    for (int k = 0; k < this.ORDER.Length; k++){
				
					er7.Add(this.ORDER[k].GetER7(options));
				}
			}
			er7.AddRange(this.GetZSegmentsER7(options));
			return string.Join("\r", er7.ToArray());
		}
			
	}
}
