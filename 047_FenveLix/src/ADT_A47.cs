/*
 * Models an ADT A47 message as one property per segment or segment group and converts it both ways
 * between ER7 text and those properties. ConsumeTextSegments takes a stack of segment strings and
 * picks the branch for options.Version. That branch fills the properties in the order that version
 * expects, and any strings still left go to the Z-segment reader. GetER7 writes the properties
 * back out in one fixed order, joined by carriage returns. The static constructor fills a shared
 * map once, which MAP_OF_SEGMENT_TO_REQUIRED hands to the base class. GetSegmentListForVersion
 * gives the segment names a version allows.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using DDSDK = TorveNor.Design.Properties;

namespace FenveLix { 
 	/// <summary>
 	/// Under DataContract, only members marked DataMember take part in data-contract serialization.
 	/// A new segment property therefore needs that attribute as well as its HL7Field entries for
 	/// each version it belongs to.
 	/// </summary>
 	[DataContract]
 	public class ADT_A47 : AbstractMessage{
		/// <summary>
		/// Shared by every ADT_A47 instance and filled once by the static constructor. It maps a
		/// segment name to a bool, and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// base() runs first. The null check means construction does not throw if the base left MSH
		/// unset.
		/// </summary>
		public ADT_A47() : base(){
			if (this.MSH != null){
				// Replaces the message type with a new MSG, so a freshly built message carries
				// code ADT and trigger A47 without the caller setting them.
				this.MSH.MessageType = new MSG() { MessageCode= "ADT", TriggerEvent= "A47" };
			}
		}

		/// <summary>
		/// EVN cardinality [1..1]
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("EVN", 2)]
        [HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		public EVN EVN { get; set; }
		
		/// <summary>
		/// PID cardinality [1..1]
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("PID", 3)]
        [HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID" )]
		public PID PID { get; set; }
		
		/// <summary>
		/// PD1 cardinality [0..1]
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("PD1", 5)]
        [HL7Field( HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
        [HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
		public PD1 PD1 { get; set; }
		
		/// <summary>
		/// MRG cardinality [1..1]
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("MRG", 7)]
        [HL7Field( HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
        [HL7Field( HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
        [HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
        [HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "MRG" )]
        [HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "MRG" )]
        [HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MRG" )]
		public MRG MRG { get; set; }
		
		/// <summary>
		/// SFT cardinality[0..*] Software Segment
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("SFT", 2)]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// UAC cardinality [0..1] User Authentication Credential Segment
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("UAC", 3)]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// ARV cardinality [0..*] Access Restriction Segment
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("ARV", 7)]
        [HL7Field( HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV" )]
		public ARV[] ARV { get; set; }
		
		/// <summary>
		/// PATIENT cardinality [0..*]
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("PATIENT", 3)]
        [HL7Field( HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A44" )]
        [HL7Field( HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_ADT_A44" )]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A44" )]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A44" )]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A44" )]
        [HL7Field( HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
        [HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		public PATIENT_ADT_A44[] PATIENT { get; set; }

	    /// <summary>
	    /// Each branch compares options.Version with its own version constant. A version with no
	    /// branch reads no named segment and goes straight to the Z-segment step. All reads in a
	    /// branch share availableData, so the order of the calls is the order in which segments are
	    /// taken. Moving a call changes which string each segment type parses.
	    /// </summary>
	    override internal Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options){
          if (HL7Version.v23 == options.Version) {
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            // For this version the branch fills PATIENT with PATIENT_ADT_A44 groups read right
            // after EVN, and it does not assign the PID property. PD1 and MRG follow the groups.
            this.PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>(availableData, options, "PATIENT");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          if (HL7Version.v231 == options.Version) {
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>(availableData, options, "PATIENT");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          if (HL7Version.v24 == options.Version) {
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>(availableData, options, "PATIENT");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          if (HL7Version.v25 == options.Version) {
            // From v25 on SFT is read first here, at its position 2, while GetSegmentListForVersion
            // puts SFT after MRG.
            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            // EVN is read only after the SFT array, which may consume several strings from the
            // stack first.
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>(availableData, options, "PATIENT");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          if (HL7Version.v251 == options.Version) {
            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>(availableData, options, "PATIENT");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          if (HL7Version.v26 == options.Version) {
            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            // UAC sits between SFT and EVN here. v26 is the only version whose branch reads ARV,
            // and it reads ARV last, after MRG.
            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>(availableData, options, "PATIENT");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
          }
          // For v27, v28 and v281 reading ends with the PATIENT groups. PD1, MRG and ARV are not
          // read, so any strings left after the groups fall through to the Z-segment step below.
          if (HL7Version.v27 == options.Version) {
            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>(availableData, options, "PATIENT");
          }
          if (HL7Version.v28 == options.Version) {
            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>(availableData, options, "PATIENT");
          }
          if (HL7Version.v281 == options.Version) {
            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>(availableData, options, "PATIENT");
          }
          
            // Note: Here we allow arbituary Z- Segments at the end of the message.
            if (availableData!=null && availableData.Count>0){ // Z-Segment:
                // The null guard keeps ConsumeZSegmentsFromText from being called without data. It
                // is also skipped when the named reads used up the whole stack.
                ConsumeZSegmentsFromText(availableData, options);
            }
			// The same stack object is returned, so the caller sees whatever the reads above left
			// in it.
			return availableData;
		}

        /// <summary>
        /// Returns the static map built in the static constructor, so every instance shares one map
        /// rather than building its own.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Lists the segment names this version allows; an unknown version gives an
        /// empty array, not null. For v27 to v281 SFT and UAC come before PID, unlike the earlier
        /// versions.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            // Each call returns a new array, so a caller can change it without affecting later
            // calls. v23 to v24 give five names, v25 and v251 give six, and v26 to v281 give
            // eight. The list names PID, while ConsumeTextSegments reads PATIENT groups in that
            // place.
            if (HL7Version.v23 == version ) {
            	return new[] {"MSH", "EVN", "PID", "PD1", "MRG" };
            } else if (HL7Version.v231 == version ) {
            	return new[] {"MSH", "EVN", "PID", "PD1", "MRG" };
            } else if (HL7Version.v24 == version ) {
            	return new[] {"MSH", "EVN", "PID", "PD1", "MRG" };
            } else if (HL7Version.v25 == version ) {
            	return new[] {"MSH", "EVN", "PID", "PD1", "MRG", "SFT" };
            } else if (HL7Version.v251 == version ) {
            	return new[] {"MSH", "EVN", "PID", "PD1", "MRG", "SFT" };
            } else if (HL7Version.v26 == version ) {
            	return new[] {"MSH", "EVN", "PID", "PD1", "MRG", "SFT", "UAC", "ARV" };
            } else if (HL7Version.v27 == version ) {
            	return new[] {"MSH", "EVN", "SFT", "UAC", "PID", "PD1", "MRG", "ARV" };
            } else if (HL7Version.v28 == version ) {
            	return new[] {"MSH", "EVN", "SFT", "UAC", "PID", "PD1", "MRG", "ARV" };
            } else if (HL7Version.v281 == version ) {
            	return new[] {"MSH", "EVN", "SFT", "UAC", "PID", "PD1", "MRG", "ARV" };
            } else return new string[0];
        }



        /// <summary>
        /// Returns the fixed name ADT_A47, which matches the code and trigger the constructor
        /// stamps into MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
			get { return "ADT_A47"; }
		}

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used. The map is
        /// therefore filled before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A47() {
			// The dictionary is created first because SetupStaticPropertyMap is given this
			// instance to fill, keyed by segment name, for typeof(ADT_A47).
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A47));
		}
			/// <summary>
			/// Writes the segments in one fixed order for every version: MSH, SFT, UAC, EVN, PID,
			/// PD1, MRG, ARV, the PATIENT groups, then custom trailing segments. A null segment or
			/// an empty array adds nothing, so it leaves no blank line behind.
			/// </summary>
			public override string GetER7(HL7ParserOptions options){
			// Holds one ER7 string per segment or group, in output order. The strings are joined
			// only at the end.
			var  message = new List<string>();
			if (this.MSH!=null){
                message.Add(this.MSH.GetER7(options));
            }
            // Each SFT element becomes its own entry, in array order. For example, two SFT
            // segments add two lines between MSH and UAC.
            if(this.SFT!=null && this.SFT.Length>0){
                for(int i=0;i<this.SFT.Length;i++){
                    message.Add(this.SFT[i].GetER7(options));
                }
            }
            if (this.UAC!=null){
                message.Add(this.UAC.GetER7(options));
            }
            if (this.EVN!=null){
                message.Add(this.EVN.GetER7(options));
            }
            if (this.PID!=null){
                message.Add(this.PID.GetER7(options));
            }
            if (this.PD1!=null){
                message.Add(this.PD1.GetER7(options));
            }
            if (this.MRG!=null){
                message.Add(this.MRG.GetER7(options));
            }
            // ARV entries come right after MRG, whichever version the message was parsed with.
            if(this.ARV!=null && this.ARV.Length>0){
                for(int i=0;i<this.ARV.Length;i++){
                    message.Add(this.ARV[i].GetER7(options));
                }
            }
            // PATIENT groups are written after ARV and just before the Z-segments, one entry per
            // group's GetER7 result. ConsumeTextSegments reads them right after EVN instead.
            if(this.PATIENT!=null && this.PATIENT.Length>0){
                for(int i=0;i<this.PATIENT.Length;i++){
                    message.Add(this.PATIENT[i].GetER7(options));
                }
            }
            // Custom trailing segments always come after every named segment, so they end the
            // message.
            message.AddRange(GetZSegmentsER7(options));
            // Carriage return (code 13) separates the entries, with none after the last one. With
            // MSH, EVN and MRG set, the result is those three lines joined by two CRs. With
            // nothing set, the result is an empty string.
            return string.Join(char.ConvertFromUtf32(13), message.ToArray());
		}
	}
}
