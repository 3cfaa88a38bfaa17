/*
 * Holds a PTH segment, VAR segments, ROLE_PATHWAY_CCR_I16 sub-groups, OBX segments and
 * PATHWAY_OBSERVATION_CCR_I16 sub-groups, read from a stack of segment strings and written back as
 * text. ConsumeTextSegmentsForGroup takes the five elements from a shared stack in a fixed order,
 * and GetER7 renders them in that same order. CanConsume tests one string in the same order and
 * stops at the first element that matches or is required. Required flags come from a static map
 * filled once for the type, and attribute settings vary by version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;
using FenveLix;

namespace FenveLix
{
	[DataContract]
	public class PATHWAY_CCR_I16 : AbstractGroup
	{

		// fields
		[DataMember]
		[PropertyClassification( "159 PTH", 159 )]
		[HL7Field( HL7Version.v27, 159, HL7Repeat.False, HL7Required.True, "PTH" )]
		[HL7Field( HL7Version.v28, 183, HL7Repeat.False, HL7Required.True, "PTH" )]
		[HL7Field( HL7Version.v281, 183, HL7Repeat.False, HL7Required.True, "PTH" )]
		public PTH PTH { get; set; }
		/// <summary>
		/// VAR is repeating and optional in each listed version; only the number in its attributes
		/// differs between v27 and the later versions.
		/// </summary>
		[DataMember]
		[PropertyClassification( "99 VAR", 99 )]
		[HL7Field( HL7Version.v27, 99, HL7Repeat.True, HL7Required.False, "VAR" )]
		[HL7Field( HL7Version.v28, 108, HL7Repeat.True, HL7Required.False, "VAR" )]
		[HL7Field( HL7Version.v281, 108, HL7Repeat.True, HL7Required.False, "VAR" )]
		public VAR[] VAR { get; set; }
		[DataMember]
		[PropertyClassification( "161 ROLE_PATHWAY", 161 )]
		[HL7Field( HL7Version.v27, 161, HL7Repeat.True, HL7Required.False, "ROLE_PATHWAY_CCR_I16" )]
		[HL7Field( HL7Version.v28, 185, HL7Repeat.True, HL7Required.False, "ROLE_PATHWAY_CCR_I16" )]
		[HL7Field( HL7Version.v281, 185, HL7Repeat.True, HL7Required.False, "ROLE_PATHWAY_CCR_I16" )]
		public ROLE_PATHWAY_CCR_I16[] ROLE_PATHWAY { get; set; }
		/// <summary>
		/// The OBX attributes vary by version: v27 says repeating and optional, while v28 and v281
		/// say single and required. The property is an array throughout.
		/// </summary>
		[DataMember]
		[PropertyClassification( "27 OBX", 27 )]
		[HL7Field( HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "OBX" )]
		[HL7Field( HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX" )]
		[HL7Field( HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX" )]
		public OBX[] OBX { get; set; }
		/// <summary>
		/// Only v28 and v281 carry attributes here, so v27 lists no PATHWAY_OBSERVATION element.
		/// </summary>
		[DataMember]
		[PropertyClassification( "195 PATHWAY_OBSERVATION", 195 )]
		[HL7Field( HL7Version.v28, 195, HL7Repeat.True, HL7Required.False, "PATHWAY_OBSERVATION_CCR_I16" )]
		[HL7Field( HL7Version.v281, 195, HL7Repeat.True, HL7Required.False, "PATHWAY_OBSERVATION_CCR_I16" )]
		public PATHWAY_OBSERVATION_CCR_I16[] PATHWAY_OBSERVATION { get; set; }

		/// <summary>
		/// Actual parsing method for group, putting the group segments into the properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData, HL7ParserOptions options )
		{
			// One stack feeds all five calls, so their order fixes the order in which elements are
			// expected in the text.
			this.PTH = this.PopSegmentParseAndCheckRequired<PTH>( availableData, options, "PTH" );
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>( availableData, options, "VAR" );
			// ROLE_PATHWAY entries are whole ROLE_PATHWAY_CCR_I16 groups, so they go through
			// ProcessGroupArray instead of a segment helper.
			this.ROLE_PATHWAY = this.ProcessGroupArray<ROLE_PATHWAY_CCR_I16>( availableData, options, "ROLE_PATHWAY" );
			// OBX always uses the required-array helper here, whichever version's attributes
			// apply.
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
			this.PATHWAY_OBSERVATION = this.ProcessGroupArray<PATHWAY_OBSERVATION_CCR_I16>( availableData, options, "PATHWAY_OBSERVATION" );

		}

		/// <summary>
		/// Looks at available data to see if the group can consume the data
		/// </summary>
		internal override Boolean CanConsume( String availableData, HL7ParserOptions options )
		{
			// PTH is required
	
			if ( availableData.StartsWith( "PTH", StringComparison.OrdinalIgnoreCase ) || IsRequired( "PTH", options.Version ) )
			{
				// The result is settled when PTH matches or is required. For example, with PTH
				// required, a line starting with VAR gives false.
				return availableData.StartsWith( "PTH", StringComparison.OrdinalIgnoreCase );
			}

			// check for VAR
	
			if ( availableData.StartsWith( "VAR", StringComparison.OrdinalIgnoreCase ) || IsRequired( "VAR", options.Version ) )
			{
				return availableData.StartsWith( "VAR", StringComparison.OrdinalIgnoreCase );
			}

			// can sub group consume?
			var testNextROLE_PATHWAY = new ROLE_PATHWAY_CCR_I16();
			// Optional elements that do not match fall through. The ROLE_PATHWAY_CCR_I16 instance
			// serves only to ask its CanConsume.
			if ( testNextROLE_PATHWAY.CanConsume( availableData, options ) || IsRequired( "ROLE_PATHWAY", options.Version ) )
			{
				return testNextROLE_PATHWAY.CanConsume( availableData, options );
			}

			// check for OBX
	
			if ( availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase ) || IsRequired( "OBX", options.Version ) )
			{
				// This is reached only if PTH, VAR and the role sub-group are optional and
				// unmatched. A line starting with OBX then gives true.
				return availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase );
			}

			// can sub group consume?
			var testNextPATHWAY_OBSERVATION = new PATHWAY_OBSERVATION_CCR_I16();
			if ( testNextPATHWAY_OBSERVATION.CanConsume( availableData, options ) || IsRequired( "PATHWAY_OBSERVATION", options.Version ) )
			{
				return testNextPATHWAY_OBSERVATION.CanConsume( availableData, options );
			}
			// False means no element matched and none was reported required.
			return false;
	
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				// Every instance hands back this one static dictionary.
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// The initializer runs before the static constructor body, so the dictionary exists when
		/// SetupStaticPropertyMap fills it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		 static PATHWAY_CCR_I16()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof ( PATHWAY_CCR_I16 ) );
		}

		/// <summary>
		/// Gets the name by which HL7 refers to this class
		/// </summary>
		public override String HL7ENTITY_TYPE_NAME => "PATHWAY";

		/// <summary>
		/// Generates the ER7 representation of this group
		/// </summary>
		/// <param name="options">HL7 configuration options, particularly delimiters to use</param>
		/// <returns>ER7 encoded representation of this segment</returns>
		public override string GetER7( HL7ParserOptions options )
		{
			List<String> result = new List<string>( );

			// PTH
			if ( this.PTH != null )
			{
				String PTHRendered = this.PTH.GetER7( options );
				if ( !System.String.IsNullOrEmpty( PTHRendered ) )
				{
					result.Add( PTHRendered );	
				}
			}
		
			// VAR
			if ( this.VAR != null && this.VAR.Length > 0 )
			{
				// Empty renderings are skipped in each loop, so array entries producing nothing
				// add no line.
				for ( int i = 0; i < this.VAR.Length; i++ )
				{
					String VARResult = this.VAR[i].GetER7( options );
					if ( !System.String.IsNullOrEmpty( VARResult ) )
					{
						result.Add( VARResult );	
					}
				}
			}
		
			// ROLE_PATHWAY
			if ( this.ROLE_PATHWAY != null && this.ROLE_PATHWAY.Length > 0 )
			{
				for ( int i = 0; i < this.ROLE_PATHWAY.Length; i++ )
				{
					// A sub-group rendering may hold several lines already joined by carriage
					// returns, and it is added as one item.
					String ROLE_PATHWAYResult = this.ROLE_PATHWAY[i].GetER7( options );
					if ( !System.String.IsNullOrEmpty( ROLE_PATHWAYResult ) )
					{
						result.Add( ROLE_PATHWAYResult );	
					}
				}
			}
		
			// OBX
			if ( this.OBX != null && this.OBX.Length > 0 )
			{
				for ( int i = 0; i < this.OBX.Length; i++ )
				{
					String OBXResult = this.OBX[i].GetER7( options );
					if ( !System.String.IsNullOrEmpty( OBXResult ) )
					{
						result.Add( OBXResult );	
					}
				}
			}
		
			// PATHWAY_OBSERVATION
			if ( this.PATHWAY_OBSERVATION != null && this.PATHWAY_OBSERVATION.Length > 0 )
			{
				for ( int i = 0; i < this.PATHWAY_OBSERVATION.Length; i++ )
				{
					String PATHWAY_OBSERVATIONResult = this.PATHWAY_OBSERVATION[i].GetER7( options );
					if ( !System.String.IsNullOrEmpty( PATHWAY_OBSERVATIONResult ) )
					{
						result.Add( PATHWAY_OBSERVATIONResult );	
					}
				}
			}
			// Output follows property order. For example, "PTH|1" and OBX renderings "OBX|1" and
			// "OBX|2" give "PTH|1\rOBX|1\rOBX|2", and a group with nothing set returns an empty
			// string.
			return String.Join( "\r", result.ToArray( ) );
		}
	}
}
