/*
 * Represents an ADT message with trigger A51 as typed segment properties. It reads the message
 * from a stack of segment text and writes it back as carriage-return-joined ER7 text.
 * ConsumeTextSegments assigns EVN, PID, PD1, MRG and PV1 for each of the nine listed versions,
 * adds SFT from v25 and UAC from v26, and then passes any leftover text to the Z-segment step.
 * GetER7 writes MSH, SFT, UAC, EVN, PID, PD1, MRG, PV1 and then Z segments, which matches the read
 * order for the standard segments. The per-version attributes on the properties feed one static
 * map that the static constructor builds and the MAP_OF_SEGMENT_TO_REQUIRED override exposes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Each segment property is marked DataMember so data contract serialization includes it. Its
	/// HL7Field attributes give, per version, a number, whether the segment repeats, whether it is
	/// required, and the segment name.
	/// </summary>
	[DataContract]
	public class ADT_A51 : AbstractMessage
	{

        /// <summary>
        /// This map is shared by every instance. The static constructor fills it once by passing
        /// it, with this type, to SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps ADT with trigger A51 onto the MSH left by the base constructor, replacing any
        /// MessageType already there. When MSH is null after base(), no type is set and the
        /// constructor still completes.
        /// </summary>
        public ADT_A51()
            : base()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A51" };
            }
        }

		#region PROPERTIES
		
		/// <summary>
		/// EVN is required in all nine versions. Its number moves from 2 (v23 to v24) to 3 (v25,
		/// v251) to 4 (v26 on), one step for each of SFT and UAC that come before it in the later
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("EVN", 2 )]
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
		/// PID follows the same shift as EVN: 3, then 4 from v25, then 5 from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 3 )]
		    [HL7Field( HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID" )]
            [HL7Field( HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID" )]
            [HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID" )]
            [HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID" )]
            [HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID" )]
            [HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID" )]
            [HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID" )]
            [HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID" )]
            [HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID" )]
        public PID PID { get; set; }		
        
		/// <summary>
		/// Of the segments read in every version, only PD1 is marked not required.
		/// ConsumeTextSegments still reads it with the same call used for the required ones. Its
		/// number stays 5 through v251 and becomes 6 from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("PD1", 5 )]
		    [HL7Field( HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
            [HL7Field( HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
            [HL7Field( HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
            [HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
            [HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
            [HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
            [HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
            [HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
            [HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
        public PD1 PD1 { get; set; }		
        
		/// <summary>
		/// Unlike EVN and PID, MRG drops from 7 to 6 in v25 and v251 and returns to 7 from v26, so
		/// the numbers are not a fixed offset. Check each version's attribute when editing.
		/// </summary>
		[DataMember]
		[PropertyClassification("MRG", 7 )]
		    [HL7Field( HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
            [HL7Field( HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
            [HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
            [HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "MRG" )]
            [HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "MRG" )]
            [HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
            [HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
            [HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
            [HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "MRG" )]
        public MRG MRG { get; set; }		
        
		/// <summary>
		/// PV1 follows MRG's pattern: 8, then 7 in v25 and v251, then 8 again from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("PV1", 8 )]
		    [HL7Field( HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "PV1" )]
            [HL7Field( HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PV1" )]
            [HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PV1" )]
            [HL7Field( HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1" )]
            [HL7Field( HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1" )]
            [HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PV1" )]
            [HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PV1" )]
            [HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PV1" )]
            [HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PV1" )]
        public PV1 PV1 { get; set; }		
        
		/// <summary>
		/// SFT is repeating and optional, and it is declared only from v25 on, which is why it is
		/// an array. ConsumeTextSegments reads it with the array variant of the pop call.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2 )]
		    [HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
            [HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
            [HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
            [HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
            [HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
            [HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        public SFT[] SFT { get; set; }		
        
		/// <summary>
		/// UAC is an optional single segment declared only from v26 on. In those versions it is
		/// read after SFT and before EVN.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3 )]
		    [HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
            [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
            [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
            [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC { get; set; }		
        
#endregion

        /// <summary>
        /// Fills the segment properties from one shared stack and returns that same stack, so the
        /// caller gets whatever the calls here and the Z-segment step leave in it. A version
        /// outside the nine listed assigns nothing and leaves the properties as they were.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
        {
            		
			// v23, v231 and v24 read the same five segments in the same order. Every call is
			// handed the same stack, so reordering these lines changes which stack state each
			// segment type is read from.
			if ( HL7Version.v23 == options.Version ) {
			 	this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
				
			}
			if ( HL7Version.v231 == options.Version ) {
			 	this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
				
			}
			if ( HL7Version.v24 == options.Version ) {
			 	this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
				
			}
			if ( HL7Version.v25 == options.Version ) {
				// SFT is read first here, as its classification position is 2. GetER7
				// writes it in the same place, so the two stay consistent with each other.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
			 	this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
				
			}
			if ( HL7Version.v251 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
			 	this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
				
			}
			// From v26 on, UAC is read between SFT and EVN, which is also where GetER7 writes it.
			if ( HL7Version.v26 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
			 	this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
				
			}
			if ( HL7Version.v27 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
			 	this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
				
			}
			if ( HL7Version.v28 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
			 	this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
				
			}
			if ( HL7Version.v281 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
			 	this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
				
			}
            // Z segments are looked for only when text remains after the standard segments. A null
            // or empty stack skips this step.
            if ( availableData != null && availableData.Count > 0 )
            {
                this.ConsumeZSegmentsFromText( availableData, options );
            }
            return availableData;
        }

        /// <summary>
        /// Returns the static map, so every ADT_A51 instance supplies the same dictionary object,
        /// and a change to it is seen by all of them.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Lists the segment names expected for a version, with MSH
		/// first. MSH is not popped in ConsumeTextSegments.
		/// </summary>
		public override string[] GetSegmentListForVersion( HL7Version version )
        {
			// Each branch builds a new array, so a caller can change the result without affecting
			// later calls. For example, v26 returns eight names: MSH, EVN, PID, PD1, MRG, PV1,
			// SFT, UAC; v25 adds SFT and v26 adds UAC to the v23 list of six.
			if ( HL7Version.v23 == version ) {
				return new string[] {	"MSH" ,	"EVN" ,	"PID" ,	"PD1" ,	"MRG" ,	"PV1"};
			}
			else if ( HL7Version.v231 == version ) {
				return new string[] {	"MSH" ,	"EVN" ,	"PID" ,	"PD1" ,	"MRG" ,	"PV1"};
			}
			else if ( HL7Version.v24 == version ) {
				return new string[] {	"MSH" ,	"EVN" ,	"PID" ,	"PD1" ,	"MRG" ,	"PV1"};
			}
			else if ( HL7Version.v25 == version ) {
				return new string[] {	"MSH" ,	"EVN" ,	"PID" ,	"PD1" ,	"MRG" ,	"PV1" ,	"SFT"};
			}
			else if ( HL7Version.v251 == version ) {
				return new string[] {	"MSH" ,	"EVN" ,	"PID" ,	"PD1" ,	"MRG" ,	"PV1" ,	"SFT"};
			}
			else if ( HL7Version.v26 == version ) {
				return new string[] {	"MSH" ,	"EVN" ,	"PID" ,	"PD1" ,	"MRG" ,	"PV1" ,	"SFT" ,	"UAC"};
			}
			else if ( HL7Version.v27 == version ) {
				return new string[] {	"MSH" ,	"EVN" ,	"PID" ,	"PD1" ,	"MRG" ,	"PV1" ,	"SFT" ,	"UAC"};
			}
			else if ( HL7Version.v28 == version ) {
				return new string[] {	"MSH" ,	"EVN" ,	"PID" ,	"PD1" ,	"MRG" ,	"PV1" ,	"SFT" ,	"UAC"};
			}
			else if ( HL7Version.v281 == version ) {
				return new string[] {	"MSH" ,	"EVN" ,	"PID" ,	"PD1" ,	"MRG" ,	"PV1" ,	"SFT" ,	"UAC"};
			}
			else {
			    // An unlisted version yields an empty array rather than null, so callers can
			    // iterate the result without a null check.
			    return new string[] {};
			}
        }

        /// <summary>
        /// A fixed name for this message structure that does not depend on the version in use.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ADT_A51"; }
        }
		
		/// <summary>
		/// The runtime runs this once, before the type is first used, so the map is filled before
		/// any instance or MAP_OF_SEGMENT_TO_REQUIRED read can reach it. The map is built from the
		/// class type, not from an instance.
		/// </summary>
		static ADT_A51()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( ADT_A51 ) );
        }

        /// <summary>
        /// Chooses segments by whether they are set, not by options.Version. For example, a UAC
        /// assigned on a message written with v24 options is still output, because only the null
        /// check decides.
        /// </summary>
        public override string GetER7( HL7ParserOptions options ){
            List<string> segments = new List<string>();
            if (this.MSH != null) {
                segments.Add( this.MSH.GetER7( options ) );
            }
			// A null or empty SFT array writes nothing. Otherwise each element becomes its own
			// segment, written in index order right after MSH.
			if (this.SFT != null && this.SFT.Length > 0){
				for (var i = 0; i < this.SFT.Length; i++){
					segments.Add( this.SFT[i].GetER7( options ) );
				}
			}
			if (this.UAC != null) {
                segments.Add( this.UAC.GetER7( options ) );
			}
			if (this.EVN != null) {
                segments.Add( this.EVN.GetER7( options ) );
			}
			if (this.PID != null) {
                segments.Add( this.PID.GetER7( options ) );
			}
			if (this.PD1 != null) {
                segments.Add( this.PD1.GetER7( options ) );
			}
			if (this.MRG != null) {
                segments.Add( this.MRG.GetER7( options ) );
			}
			if (this.PV1 != null) {
                segments.Add( this.PV1.GetER7( options ) );
			}
            // Z segments always follow the standard segments, after PV1.
            segments.AddRange( GetZSegmentsER7( options ) );
			
            // Joins segments with a carriage return and adds no trailing separator. With only MSH,
            // EVN and PID set, the result is three segments separated by two carriage returns. If
            // no segment is added at all, the result is an empty string.
            return String.Join( "\r", segments.ToArray() );
        }
	}

}
