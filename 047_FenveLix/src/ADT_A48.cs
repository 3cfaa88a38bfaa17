/*
 * Models an ADT A48 message as one property per segment and converts it both ways between ER7 text
 * and those properties. ConsumeTextSegments has branches only for v23 to v26. Each branch reads
 * that version's segments in order from a shared stack, with PID read directly and no group array.
 * Any strings still left go to the Z-segment reader. GetER7 writes the properties back in one
 * fixed order, joined by carriage returns. A static map, filled once by the static constructor,
 * reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System; 
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using DDSDK = TorveNor.Design.Properties;

namespace FenveLix { 
 	/// <summary>
 	/// Under DataContract, only DataMember properties are serialized by the data-contract
 	/// serializer. A new segment property needs that attribute as well as HL7Field entries for each
 	/// version that carries it.
 	/// </summary>
 	[DataContract]
 	public class ADT_A48 : AbstractMessage{
		/// <summary>
		/// Shared by every ADT_A48 instance and filled once by the static constructor. It maps a
		/// segment name to a bool for the base class.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// base() runs first. The null check avoids a throw if the base left MSH unset.
		/// </summary>
		public ADT_A48() : base(){
			if (this.MSH != null){
				// Replaces the message type with a new MSG, so a freshly built message is stamped
				// ADT A48 without the caller setting it.
				this.MSH.MessageType = new MSG() { MessageCode= "ADT", TriggerEvent= "A48" };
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
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// UAC cardinality [0..1] User Authentication Credential Segment
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("UAC", 3)]
        [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// ARV cardinality [0..*] Access Restriction Segment
		/// </summary>
		[DataMember]
        [DDSDK.PropertyClassification("ARV", 7)]
        [HL7Field( HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV" )]
		public ARV[] ARV { get; set; }

	    /// <summary>
	    /// All reads share availableData, so the order of the calls is the order in which segments
	    /// are taken. Reordering them changes which string each segment type parses. A version with
	    /// no branch here, v27 or later included, reads no named segment and passes the whole stack
	    /// to the Z-segment step.
	    /// </summary>
	    override internal Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options){
          if (HL7Version.v23 == options.Version) {
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            // PID is read as a single segment here, not as a repeating group, right after EVN.
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          if (HL7Version.v231 == options.Version) {
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          if (HL7Version.v24 == options.Version) {
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          if (HL7Version.v25 == options.Version) {
            // For v25 and later SFT is read first, before EVN, although
            // GetSegmentListForVersion lists it after MRG.
            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            // EVN follows the SFT array, which may take several strings off the stack first.
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          if (HL7Version.v251 == options.Version) {
            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
          }
          // v26 adds UAC between SFT and EVN, and ARV as the last read after MRG. No other version
          // reads these two.
          if (HL7Version.v26 == options.Version) {
            this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
          }
          
            // Note: Here we allow arbituary Z- Segments at the end of the message.
            if (availableData!=null && availableData.Count>0){ // Z-Segment:
                // The null guard keeps ConsumeZSegmentsFromText from being called without data. It
                // is also skipped when the named reads emptied the stack.
                ConsumeZSegmentsFromText(availableData, options);
            }
			// The same stack object is returned, so the caller sees whatever is left after the
			// reads above.
			return availableData;
		}

        /// <summary>
        /// Hands the base class the single static map, so instances never build their own.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Lists the segment names for v23 to v26; any other version gives an empty array,
        /// not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            // Each call returns a new array that callers may change freely. v23 to v24 give five
            // names, v25 and v251 give six, and v26 gives eight. SFT, UAC and ARV are listed after
            // MRG here, while ConsumeTextSegments reads SFT and UAC before EVN.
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
            } else return new string[0];
        }



        /// <summary>
        /// Returns the fixed name ADT_A48, which matches the trigger the constructor stamps into
        /// MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
			get { return "ADT_A48"; }
		}

        /// <summary>
        /// Runs once, before the first instance or static member use. The map is therefore ready
        /// before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A48() {
			// The dictionary is created first because SetupStaticPropertyMap fills the instance it
			// is given, for typeof(ADT_A48).
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A48));
		}
			/// <summary>
			/// Writes MSH, SFT, UAC, EVN, PID, PD1, MRG and ARV in that order, then the custom
			/// trailing segments. Null segments and empty arrays are skipped, so no blank lines
			/// appear.
			/// </summary>
			public override string GetER7(HL7ParserOptions options){
			// Holds one ER7 string per segment, in output order. The strings are joined only at
			// the end.
			var  message = new List<string>();
			if (this.MSH!=null){
                message.Add(this.MSH.GetER7(options));
            }
            // Each SFT element becomes its own entry, in array order. For example, three SFT
            // segments add three lines between MSH and UAC.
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
            // ARV entries come right after MRG. A message parsed with any version other than v26
            // has no ARV, so nothing is added.
            if(this.ARV!=null && this.ARV.Length>0){
                for(int i=0;i<this.ARV.Length;i++){
                    message.Add(this.ARV[i].GetER7(options));
                }
            }
            // Custom trailing segments are appended after every named segment, so they always end
            // the message.
            message.AddRange(GetZSegmentsER7(options));
            // Carriage return (code 13) separates the entries, with no trailing one. With MSH,
            // EVN, PID and MRG set, the result is four lines joined by three CRs. With nothing
            // set, the result is an empty string.
            return string.Join(char.ConvertFromUtf32(13), message.ToArray());
		}
	}
}
