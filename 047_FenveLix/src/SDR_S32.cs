/*
 * Represents one SDR^S32 message as typed segment properties and converts it between a stack of
 * text segments and an ER7 string. ConsumeTextSegments fills SFT, UAC, SDD and SCD in that fixed
 * order from one shared stack. It then passes any leftover entries to the Z-segment reader. GetER7
 * walks the same properties, with MSH first and Z segments last, to rebuild the text. A static
 * map, built once in the static constructor, is what MAP_OF_SEGMENT_TO_REQUIRED returns to the
 * base class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {
	[DataContract]
	public class SDR_S32 : AbstractMessage {
		/// <summary>
		/// One map shared by every SDR_S32 instance; it is assigned only in the static constructor,
		/// so it exists before any instance is built.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The base constructor has already run here, so MSH is stamped only if it exists by then;
		/// when MSH is null the type stays unset and GetER7 writes no header.
		/// </summary>
		public SDR_S32() { 
			if ( this.MSH != null ) {
				this.MSH.MessageType = new MSG { MessageCode = "SDR", TriggerEvent = "S32" };
			} 
		}
		
		#region Segment properties
		/// <summary>
		/// Optional and repeating under all four listed versions; GetER7 skips a null array and an
		/// empty one alike.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v26,  2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27,  2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28,  2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT {get; set;}
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26,  3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27,  3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28,  3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC {get; set;}
		/// <summary>
		/// The only segment here marked required; its numeric argument is 5 under v26 but 6 under
		/// v27, v28 and v281, and SCD shifts from 6 to 7 the same way.
		/// </summary>
		[DataMember]
		[PropertyClassification("SDD", 5)]
		[HL7Field(HL7Version.v26,  5, HL7Repeat.False, HL7Required.True, "SDD")]
		[HL7Field(HL7Version.v27,  6, HL7Repeat.False, HL7Required.True, "SDD")]
		[HL7Field(HL7Version.v28,  6, HL7Repeat.False, HL7Required.True, "SDD")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "SDD")]
		public SDD SDD {get; set;}
		[DataMember]
		[PropertyClassification("SCD", 6)]
		[HL7Field(HL7Version.v26,  6, HL7Repeat.True, HL7Required.False, "SCD")]
		[HL7Field(HL7Version.v27,  7, HL7Repeat.True, HL7Required.False, "SCD")]
		[HL7Field(HL7Version.v28,  7, HL7Repeat.True, HL7Required.False, "SCD")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "SCD")]
		public SCD[] SCD {get; set;}
		#endregion
		
		#region TransmittableMessage interface methods
		/// <summary>
		/// Every listed version runs the same four reads in the same order on one shared stack, so
		/// each read sees only what the earlier reads left, and reordering them would hand entries
		/// to the wrong reader. A version outside v26 to v281 assigns no property and leaves the
		/// whole stack for the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options ) {
			if ( HL7Version.v26 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.SDD = this.PopSegmentParseAndCheckRequired<SDD>( availableData, options, "SDD" );
				this.SCD = this.PopSegmentParseAndCheckRequiredArray<SCD>( availableData, options, "SCD" );
			}
			if ( HL7Version.v27 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.SDD = this.PopSegmentParseAndCheckRequired<SDD>( availableData, options, "SDD" );
				this.SCD = this.PopSegmentParseAndCheckRequiredArray<SCD>( availableData, options, "SCD" );
			}
			if ( HL7Version.v28 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.SDD = this.PopSegmentParseAndCheckRequired<SDD>( availableData, options, "SDD" );
				this.SCD = this.PopSegmentParseAndCheckRequiredArray<SCD>( availableData, options, "SCD" );
			}
			if ( HL7Version.v281 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.SDD = this.PopSegmentParseAndCheckRequired<SDD>( availableData, options, "SDD" );
				this.SCD = this.PopSegmentParseAndCheckRequiredArray<SCD>( availableData, options, "SCD" );
			}
			
			// The null check guards only this step; with a null stack, Z parsing is skipped and
			// null is returned.
			if ( availableData != null && availableData.Count > 0 ) {
				ConsumeZSegmentsFromText( availableData, options );
			}
			
			// Returns the same stack object it received, so the caller sees exactly what remains.
			return availableData;
		}
		#endregion
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
		
		/// <summary>
		/// Builds a new array on each call, so callers may change it freely; any other version gets
		/// an empty array, never null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version) {
			if ( HL7Version.v26 == version ) {
				return new string[] {
					"MSH",
					"SFT",
					"UAC",
					"SDD",
					"SCD"
				};
			} else if ( HL7Version.v27 == version ) {
				return new string[] {
					"MSH",
					"SFT",
					"UAC",
					"SDD",
					"SCD"
				};
			} else if ( HL7Version.v28 == version ) {
				return new string[] {
					"MSH",
					"SFT",
					"UAC",
					"SDD",
					"SCD"
				};
			} else if ( HL7Version.v281 == version ) {
				return new string[] {
					"MSH",
					"SFT",
					"UAC",
					"SDD",
					"SCD"
				};
			}
			return new string[0];
		}
		
		#region implicit type conversion support
		
		public override string HL7ENTITY_TYPE_NAME { get { return "SDR_S32"; } }
		
		static SDR_S32() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(SDR_S32) );
		}
		#endregion

		#region ITransmittableMessage implementation
		/// <summary>
		/// Collects segments in fixed order and joins them with a carriage return between each pair
		/// and none after the last. For example, MSH, two SFT entries and one SDD give four strings
		/// and three separators. Null segments and null or empty arrays add nothing.
		/// </summary>
		public override string GetER7( HL7ParserOptions options ) {
			List<string> segments = new List<string>();
			if ( this.MSH != null ) {
				segments.Add( this.MSH.GetER7( options ) );
			}
			if ( this.SFT != null && this.SFT.Length > 0 ) {
				for ( int i = 0; i < this.SFT.Length; i++ ) {
					segments.Add( this.SFT[i].GetER7( options ) );
				}
			}
			if ( this.UAC != null ) {
				segments.Add( this.UAC.GetER7( options ) );
			}
			if ( this.SDD != null ) {
				segments.Add( this.SDD.GetER7( options ) );
			}
			if ( this.SCD != null && this.SCD.Length > 0 ) {
				for ( int i = 0; i < this.SCD.Length; i++ ) {
					segments.Add( this.SCD[i].GetER7( options ) );
				}
			}
			
			segments.AddRange( GetZSegmentsER7( options ) );
			return string.Join( "\r", segments.ToArray() );
		}
		#endregion ITransmittableMessage implementation

	}
}
