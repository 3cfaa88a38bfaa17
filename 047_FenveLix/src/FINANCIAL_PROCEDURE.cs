/*
 * Represents one procedure group of an HL7 message: a PR1 segment, then optional ROL, DG1, DRG and
 * GT1 segments, then nested INSURANCE and FINANCIAL_COMMON_ORDER groups.
 * ConsumeTextSegmentsForGroup fills these members in that fixed order from a shared stack of
 * segment lines. CanConsume lets a caller test whether one line can open this group. GetER7 writes
 * the members back as text in the same order. The per-version required flags that CanConsume asks
 * about come from a static map that SetupStaticPropertyMap fills once for this type.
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
	public class FINANCIAL_PROCEDURE : AbstractGroup {

		/// <summary>
		/// Shared by all instances of this class. It is filled once in the static constructor and
		/// handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Runs once, before the type is first used, so the map is ready before any instance asks
		/// IsRequired.
		/// </summary>
		static FINANCIAL_PROCEDURE() {
			FINANCIAL_PROCEDURE.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( FINANCIAL_PROCEDURE ));
		}
    
		/// <summary>
		/// Every call takes from the same stack, so the order of these lines is the order in which
		/// segments are expected in the message. Swapping two lines would offer a segment to the
		/// wrong member. Single members get one parsed segment, repeating members get an array, and
		/// the two nested groups are built by ProcessGroupArray.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.PR1 = PopSegmentParseAndCheckRequired<PR1>( availableData, options, "PR1" );
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
			this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
			this.DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
			this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
			this.INSURANCE = ProcessGroupArray<INSURANCE>( availableData, options, "INSURANCE" );
			this.FINANCIAL_COMMON_ORDER = ProcessGroupArray<FINANCIAL_COMMON_ORDER>( availableData, options, "FINANCIAL_COMMON_ORDER" );
		}

		/// <summary>
		/// Walks the members in message order and stops at the first one that is either required
		/// for options.Version or matched; the result is whether the line matched that member.
		/// Optional members that don't match are skipped, so an optional leading segment can't
		/// block a later one. For example, if PR1 counts as required, "pr1|..." returns true
		/// because case is ignored, and "DG1|..." returns false at once without reaching DG1.
		/// </summary>
		internal override bool CanConsume( string availableData, HL7ParserOptions options ) {
			// check PR1
			bool __PR1 = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("PR1", options.Version) || __PR1 )
					return __PR1;
			
			// check ROL
			bool __ROL = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("ROL", options.Version) || __ROL )
					return __ROL;
			
			// check DG1
			bool __DG1 = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("DG1", options.Version) || __DG1 )
					return __DG1;
			
			// check DRG
			bool __DRG = availableData.StartsWith("DRG", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("DRG", options.Version) || __DRG )
					return __DRG;
			
			// check GT1
			bool __GT1 = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("GT1", options.Version) || __GT1 )
					return __GT1;
			
			// check INSURANCE
			var __INSURANCE_INSURANCE = new INSURANCE();
			bool __INSURANCE = __INSURANCE_INSURANCE.CanConsume( availableData, options);
			if (IsRequired("INSURANCE", options.Version) || __INSURANCE )
					return __INSURANCE;
			
			// check FINANCIAL_COMMON_ORDER
			var __FINANCIAL_COMMON_ORDER_FINANCIAL_COMMON_ORDER = new FINANCIAL_COMMON_ORDER();
			bool __FINANCIAL_COMMON_ORDER = __FINANCIAL_COMMON_ORDER_FINANCIAL_COMMON_ORDER.CanConsume( availableData, options);
			if (IsRequired("FINANCIAL_COMMON_ORDER", options.Version) || __FINANCIAL_COMMON_ORDER )
					return __FINANCIAL_COMMON_ORDER;
			
			// Reached only when no member matched and none was required, for example with an empty
			// line. A null line instead throws at the first StartsWith.
			return false;
		}

		private PR1 pr1;
		/// <summary>
		/// PR1 is the only member marked required in every version listed here. The position number
		/// in its attributes differs by version.
		/// </summary>
		[PropertyClassificationAttribute("27 PR1",27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v24, 57, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "PR1")]
		[DataMember]      
        public PR1 PR1 { 
			get { return this.pr1; }
			set { this.pr1 = value; }
		}
  
		private ROL[] rol;
		[PropertyClassificationAttribute("30 ROL",30)]
		[HL7Field(HL7Version.v23, 30, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "ROL")]
		[DataMember]      
        public ROL[] ROL { 
			get { return this.rol; }
			set { this.rol = value; }
		}
  
		private DG1[] dg1;
		/// <summary>
		/// DG1, DRG, GT1 and INSURANCE have no v23 attribute, unlike PR1 and ROL.
		/// </summary>
		[PropertyClassificationAttribute("38 DG1",38)]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 92, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 49, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 49, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 50, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 50, HL7Repeat.True, HL7Required.False, "DG1")]
		[DataMember]      
        public DG1[] DG1 { 
			get { return this.dg1; }
			set { this.dg1 = value; }
		}
  
		private DRG drg;
		[PropertyClassificationAttribute("42 DRG",42)]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v24, 96, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25, 50, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251, 50, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26, 51, HL7Repeat.False, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27, 51, HL7Repeat.False, HL7Required.False, "DRG")]
		[DataMember]      
        public DRG DRG { 
			get { return this.drg; }
			set { this.drg = value; }
		}
  
		private GT1[] gt1;
		[PropertyClassificationAttribute("46 GT1",46)]
		[HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 100, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27, 52, HL7Repeat.True, HL7Required.False, "GT1")]
		[DataMember]      
        public GT1[] GT1 { 
			get { return this.gt1; }
			set { this.gt1 = value; }
		}
  
		private INSURANCE[] insurance;
		/// <summary>
		/// Marked required only for v231 and v24. From v25 on it is optional, so if IsRequired
		/// follows these flags, CanConsume can pass over a non-matching INSURANCE line only in the
		/// later versions.
		/// </summary>
		[PropertyClassificationAttribute("49 INSURANCE",49)]
		[HL7Field(HL7Version.v231, 49, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[HL7Field(HL7Version.v24, 103, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[HL7Field(HL7Version.v25, 52, HL7Repeat.True, HL7Required.False, "INSURANCE")]
		[HL7Field(HL7Version.v251, 52, HL7Repeat.True, HL7Required.False, "INSURANCE")]
		[HL7Field(HL7Version.v26, 53, HL7Repeat.True, HL7Required.False, "INSURANCE")]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.True, HL7Required.False, "INSURANCE")]
		[DataMember]      
        public INSURANCE[] INSURANCE { 
			get { return this.insurance; }
			set { this.insurance = value; }
		}
  
		private FINANCIAL_COMMON_ORDER[] financialCommonOrder;
		/// <summary>
		/// Attributes start at v24, which is the only version in which this member is marked
		/// required.
		/// </summary>
		[PropertyClassificationAttribute("65 FINANCIAL_COMMON_ORDER",65)]
		[HL7Field(HL7Version.v24, 65, HL7Repeat.True, HL7Required.True, "FINANCIAL_COMMON_ORDER")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "FINANCIAL_COMMON_ORDER")]
		[DataMember]      
        public FINANCIAL_COMMON_ORDER[] FINANCIAL_COMMON_ORDER { 
			get { return this.financialCommonOrder; }
			set { this.financialCommonOrder = value; }
		}
  
        /// <summary>
        /// Lets the base class reach this type's own static map rather than a map shared by all
        /// groups.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return FINANCIAL_PROCEDURE.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
		
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "FINANCIAL_PROCEDURE";
            }
        }

		//output FINANCIAL_PROCEDURE
		public override string GetER7( HL7ParserOptions options ) {
			// Collects one text block per member, in the same order as parsing. Members that are
			// null, or that render as null or empty text, are left out so the join adds no blank
			// segments.
			List<string> __FINANCIAL_PROCEDURE_RET = new List<string>();

			//add PR1
			if (this.PR1 != null) {
				var __PR1 = this.PR1.GetER7( options );
				if (! String.IsNullOrEmpty(__PR1)) {
					__FINANCIAL_PROCEDURE_RET.Add(__PR1);
				}
			}

			// add ROL
			if (this.ROL != null && this.ROL.Length > 0 ) {
				for( int ind = 0; ind < this.ROL.Length; ind++ ) {
					var __ROL = this.ROL[ind].GetER7( options );
					if (! String.IsNullOrEmpty(__ROL)) {
						__FINANCIAL_PROCEDURE_RET.Add(__ROL);
					}
				}
			}

			// add DG1
			if (this.DG1 != null && this.DG1.Length > 0 ) {
				for( int ind = 0; ind < this.DG1.Length; ind++ ) {
					var __DG1 = this.DG1[ind].GetER7( options );
					if (! String.IsNullOrEmpty(__DG1)) {
						__FINANCIAL_PROCEDURE_RET.Add(__DG1);
					}
				}
			}

			//add DRG
			if (this.DRG != null) {
				var __DRG = this.DRG.GetER7( options );
				if (! String.IsNullOrEmpty(__DRG)) {
					__FINANCIAL_PROCEDURE_RET.Add(__DRG);
				}
			}

			// add GT1
			if (this.GT1 != null && this.GT1.Length > 0 ) {
				for( int ind = 0; ind < this.GT1.Length; ind++ ) {
					var __GT1 = this.GT1[ind].GetER7( options );
					if (! String.IsNullOrEmpty(__GT1)) {
						__FINANCIAL_PROCEDURE_RET.Add(__GT1);
					}
				}
			}

			// add INSURANCE
			if (this.INSURANCE != null && this.INSURANCE.Length > 0 ) {
				for( int ind = 0; ind < this.INSURANCE.Length; ind++ ) {
					var __INSURANCE = this.INSURANCE[ind].GetER7( options );
					if (! String.IsNullOrEmpty(__INSURANCE)) {
						__FINANCIAL_PROCEDURE_RET.Add(__INSURANCE);
					}
				}
			}

			// add FINANCIAL_COMMON_ORDER
			if (this.FINANCIAL_COMMON_ORDER != null && this.FINANCIAL_COMMON_ORDER.Length > 0 ) {
				for( int ind = 0; ind < this.FINANCIAL_COMMON_ORDER.Length; ind++ ) {
					var __FINANCIAL_COMMON_ORDER = this.FINANCIAL_COMMON_ORDER[ind].GetER7( options );
					if (! String.IsNullOrEmpty(__FINANCIAL_COMMON_ORDER)) {
						__FINANCIAL_PROCEDURE_RET.Add(__FINANCIAL_COMMON_ORDER);
					}
				}
			}

			// Blocks are joined with a carriage return, the ER7 segment separator. With two ROL
			// entries the result looks like "PR1|...\rROL|...\rROL|...", and a group with nothing
			// to write gives an empty string.
			return String.Join( "\r", __FINANCIAL_PROCEDURE_RET.ToArray() );
		}

	}   // end FINANCIAL_PROCEDURE 
}     //end namespace
