/*
 * Models a general-resource group: one AIG segment, an optional APR segment and repeating nested
 * PERSONNEL_RESOURCE groups. ConsumeTextSegmentsForGroup fills them in that order from a shared
 * stack of segment lines. CanConsume decides whether one line can open the group, and GetER7
 * writes the members back in the same order, separated by carriage returns. Required flags per HL7
 * version live in a static map built once for the type and exposed to the base class.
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
	public class GENERAL_RESOURCE : AbstractGroup {

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		static GENERAL_RESOURCE() {
			GENERAL_RESOURCE.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( GENERAL_RESOURCE ));
		}
    
		/// <summary>
		/// Fills AIG, then APR, then the nested groups. Each call takes from the same stack, so
		/// this order must match the segment order the message carries.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.AIG = PopSegmentParseAndCheckRequired<AIG>( availableData, options, "AIG" );
			this.APR = PopSegmentParseAndCheckRequired<APR>( availableData, options, "APR" );
			this.PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE>( availableData, options, "PERSONNEL_RESOURCE" );
		}

		/// <summary>
		/// Stops at the first member that is required for options.Version or that matches. With AIG
		/// required, "aig|..." gives true and "APR|..." gives false. With AIG optional, "APR|..."
		/// skips AIG and returns true at APR.
		/// </summary>
		internal override bool CanConsume( string availableData, HL7ParserOptions options ) {
			// check AIG
			bool __AIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("AIG", options.Version) || __AIG )
					return __AIG;
			
			// check APR
			bool __APR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("APR", options.Version) || __APR )
					return __APR;
			
			// check PERSONNEL_RESOURCE
			var __PERSONNEL_RESOURCE_PERSONNEL_RESOURCE = new PERSONNEL_RESOURCE();
			bool __PERSONNEL_RESOURCE = __PERSONNEL_RESOURCE_PERSONNEL_RESOURCE.CanConsume( availableData, options);
			if (IsRequired("PERSONNEL_RESOURCE", options.Version) || __PERSONNEL_RESOURCE )
					return __PERSONNEL_RESOURCE;
			
			// Reached only when nothing was required and nothing matched.
			return false;
		}

		private AIG aig;
		/// <summary>
		/// AIG is marked required in every version listed, while APR is optional in all of them.
		/// </summary>
		[PropertyClassificationAttribute("26 AIG",26)]
		[HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.True, "AIG")]
		[HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.True, "AIG")]
		[HL7Field(HL7Version.v24, 26, HL7Repeat.False, HL7Required.True, "AIG")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "AIG")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "AIG")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "AIG")]
		[DataMember]      
        public AIG AIG { 
			get { return this.aig; }
			set { this.aig = value; }
		}
  
		private APR apr;
		[PropertyClassificationAttribute("28 APR",28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "APR")]
		[DataMember]      
        public APR APR { 
			get { return this.apr; }
			set { this.apr = value; }
		}
  
		private PERSONNEL_RESOURCE[] personnelResource;
		/// <summary>
		/// Marked required only for v23, v231 and v24. From v25 it is optional, and its position
		/// numbers also differ by version.
		/// </summary>
		[PropertyClassificationAttribute("32 PERSONNEL_RESOURCE",32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.True, "PERSONNEL_RESOURCE")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.True, "PERSONNEL_RESOURCE")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "PERSONNEL_RESOURCE")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE")]
		[DataMember]      
        public PERSONNEL_RESOURCE[] PERSONNEL_RESOURCE { 
			get { return this.personnelResource; }
			set { this.personnelResource = value; }
		}
  
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return GENERAL_RESOURCE.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "GENERAL_RESOURCE";
            }
        }

		//output GENERAL_RESOURCE
		public override string GetER7( HL7ParserOptions options ) {
			// Null members and blocks that render empty are skipped, and repeats are written in
			// index order.
			List<string> __GENERAL_RESOURCE_RET = new List<string>();

			//add AIG
			if (this.AIG != null) {
				var __AIG = this.AIG.GetER7( options );
				if (! String.IsNullOrEmpty(__AIG)) {
					__GENERAL_RESOURCE_RET.Add(__AIG);
				}
			}

			//add APR
			if (this.APR != null) {
				var __APR = this.APR.GetER7( options );
				if (! String.IsNullOrEmpty(__APR)) {
					__GENERAL_RESOURCE_RET.Add(__APR);
				}
			}

			// add PERSONNEL_RESOURCE
			if (this.PERSONNEL_RESOURCE != null && this.PERSONNEL_RESOURCE.Length > 0 ) {
				for( int ind = 0; ind < this.PERSONNEL_RESOURCE.Length; ind++ ) {
					var __PERSONNEL_RESOURCE = this.PERSONNEL_RESOURCE[ind].GetER7( options );
					if (! String.IsNullOrEmpty(__PERSONNEL_RESOURCE)) {
						__GENERAL_RESOURCE_RET.Add(__PERSONNEL_RESOURCE);
					}
				}
			}

			// Blocks are joined with "\r". For AIG plus one nested group, the result is the AIG
			// text, a carriage return, then that group's own text.
			return String.Join( "\r", __GENERAL_RESOURCE_RET.ToArray() );
		}

	}   // end GENERAL_RESOURCE 
}     //end namespace
