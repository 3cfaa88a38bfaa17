/*
 * Holds a timing and quantity group made of one TQ1 segment and any number of TQ2 segments.
 * ConsumeTextSegmentsForGroup fills the two members from the shared stack, CanConsume checks
 * whether a line can start the group, and GetER7 writes them back joined by carriage returns.
 * Per-version required flags come from a static map built once for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq ;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

using WelriFen.DataTypes;

namespace FenveLix {
	[DataContract]
	public class FINANCIAL_TIMING_QUANTITY : AbstractGroup {

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		static FINANCIAL_TIMING_QUANTITY() {
			FINANCIAL_TIMING_QUANTITY.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( FINANCIAL_TIMING_QUANTITY ));
		}
    
		/// <summary>
		/// TQ1 is taken before the TQ2 repeats. Reversing these calls would change which segment
		/// each member is offered from the stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>( availableData, options, "TQ1" );
			this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>( availableData, options, "TQ2" );
		}

		/// <summary>
		/// If TQ1 counts as required for the version, only a line starting with "TQ1" in any case
		/// is accepted, and "TQ2|..." returns false. Otherwise a line starting with "TQ2" is
		/// accepted too, and anything else returns false.
		/// </summary>
		internal override bool CanConsume( string availableData, HL7ParserOptions options ) {
			// check TQ1
			bool __TQ1 = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("TQ1", options.Version) || __TQ1 )
					return __TQ1;
			
			// check TQ2
			bool __TQ2 = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("TQ2", options.Version) || __TQ2 )
					return __TQ2;
			
			return false;
		}

		private TQ1 tq1;
		/// <summary>
		/// Attributes exist only from v25 on. In them TQ1 is single and required, and TQ2 repeats
		/// and is optional.
		/// </summary>
		[PropertyClassificationAttribute("36 TQ1",36)]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "TQ1")]
		[DataMember]      
        public TQ1 TQ1 { 
			get { return this.tq1; }
			set { this.tq1 = value; }
		}
  
		private TQ2[] tq2;
		[PropertyClassificationAttribute("37 TQ2",37)]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "TQ2")]
		[DataMember]      
        public TQ2[] TQ2 { 
			get { return this.tq2; }
			set { this.tq2 = value; }
		}
  
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return FINANCIAL_TIMING_QUANTITY.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "FINANCIAL_TIMING_QUANTITY";
            }
        }

		//output FINANCIAL_TIMING_QUANTITY
		public override string GetER7( HL7ParserOptions options ) {
			// Skips a null TQ1, a null TQ2 array and any block that renders empty, so an empty
			// group writes an empty string. TQ1 always comes before the TQ2 blocks.
			List<string> __FINANCIAL_TIMING_QUANTITY_RET = new List<string>();

			//add TQ1
			if (this.TQ1 != null) {
				var __TQ1 = this.TQ1.GetER7( options );
				if (! String.IsNullOrEmpty(__TQ1)) {
					__FINANCIAL_TIMING_QUANTITY_RET.Add(__TQ1);
				}
			}

			// add TQ2
			if (this.TQ2 != null && this.TQ2.Length > 0 ) {
				for( int ind = 0; ind < this.TQ2.Length; ind++ ) {
					var __TQ2 = this.TQ2[ind].GetER7( options );
					if (! String.IsNullOrEmpty(__TQ2)) {
						__FINANCIAL_TIMING_QUANTITY_RET.Add(__TQ2);
					}
				}
			}

			return String.Join( "\r", __FINANCIAL_TIMING_QUANTITY_RET.ToArray() );
		}

	}   // end FINANCIAL_TIMING_QUANTITY 
}     //end namespace
