/*
 * Holds a PTH segment, VAR segments, ROLE_PATHWAY_CCI_I22 sub-groups, OBX segments and
 * PATHWAY_OBSERVATION_CCI_I22 sub-groups, read from a stack of segment strings and written back as
 * text. ConsumeTextSegmentsForGroup takes these five elements from the shared stack in that fixed
 * order, and GetER7 renders them in the same order. CanConsume looks at one string and walks the
 * same order, stopping at the first element that either matches or is required. Required flags
 * come from a static map filled once for the type, and the attributes differ between versions.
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
	public class PATHWAY_CCI_I22 : AbstractGroup
	{

		// fields
		[DataMember]
		[PropertyClassification( "134 PTH", 134 )]
		[HL7Field( HL7Version.v27, 134, HL7Repeat.False, HL7Required.True, "PTH" )]
		[HL7Field( HL7Version.v28, 155, HL7Repeat.False, HL7Required.True, "PTH" )]
		[HL7Field( HL7Version.v281, 155, HL7Repeat.False, HL7Required.True, "PTH" )]
		public PTH PTH { get; set; }
		/// <summary>
		/// VAR is repeating and optional in every listed version; only the number in its attributes
		/// differs between v27 and the later versions.
		/// </summary>
		[DataMember]
		[PropertyClassification( "74 VAR", 74 )]
		[HL7Field( HL7Version.v27, 74, HL7Repeat.True, HL7Required.False, "VAR" )]
		[HL7Field( HL7Version.v28, 80, HL7Repeat.True, HL7Required.False, "VAR" )]
		[HL7Field( HL7Version.v281, 80, HL7Repeat.True, HL7Required.False, "VAR" )]
		public VAR[] VAR { get; set; }
		[DataMember]
		[PropertyClassification( "136 ROLE_PATHWAY", 136 )]
		[HL7Field( HL7Version.v27, 136, HL7Repeat.True, HL7Required.False, "ROLE_PATHWAY_CCI_I22" )]
		[HL7Field( HL7Version.v28, 157, HL7Repeat.True, HL7Required.False, "ROLE_PATHWAY_CCI_I22" )]
		[HL7Field( HL7Version.v281, 157, HL7Repeat.True, HL7Required.False, "ROLE_PATHWAY_CCI_I22" )]
		public ROLE_PATHWAY_CCI_I22[] ROLE_PATHWAY { get; set; }
		/// <summary>
		/// The attributes vary by version: v27 marks OBX repeating and optional, while v28 and v281
		/// mark it single and required. The property is an array in every case.
		/// </summary>
		[DataMember]
		[PropertyClassification( "30 OBX", 30 )]
		[HL7Field( HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX" )]
		[HL7Field( HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX" )]
		[HL7Field( HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX" )]
		public OBX[] OBX { get; set; }
		/// <summary>
		/// Attributes exist only for v28 and v281, so v27 lists no PATHWAY_OBSERVATION element.
		/// </summary>
		[DataMember]
		[PropertyClassification( "167 PATHWAY_OBSERVATION", 167 )]
		[HL7Field( HL7Version.v28, 167, HL7Repeat.True, HL7Required.False, "PATHWAY_OBSERVATION_CCI_I22" )]
		[HL7Field( HL7Version.v281, 167, HL7Repeat.True, HL7Required.False, "PATHWAY_OBSERVATION_CCI_I22" )]
		public PATHWAY_OBSERVATION_CCI_I22[] PATHWAY_OBSERVATION { get; set; }

		/// <summary>
		/// Actual parsing method for group, putting the group segments into the properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData, HL7ParserOptions options )
		{
			// The five calls share one stack, so their order fixes the order in which the elements
			// are expected in the text.
			this.PTH = this.PopSegmentParseAndCheckRequired<PTH>( availableData, options, "PTH" );
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>( availableData, options, "VAR" );
			// Sub-groups go through ProcessGroupArray rather than the segment helpers, because
			// each entry is a whole ROLE_PATHWAY_CCI_I22 group.
			this.ROLE_PATHWAY = this.ProcessGroupArray<ROLE_PATHWAY_CCI_I22>( availableData, options, "ROLE_PATHWAY" );
			// OBX is read with the required-array helper here in every version, whatever the
			// per-version attributes say.
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
			this.PATHWAY_OBSERVATION = this.ProcessGroupArray<PATHWAY_OBSERVATION_CCI_I22>( availableData, options, "PATHWAY_OBSERVATION" );

		}

		/// <summary>
		/// Looks at available data to see if the group can consume the data
		/// </summary>
		internal override Boolean CanConsume( String availableData, HL7ParserOptions options )
		{
			// PTH is required
	
			if ( availableData.StartsWith( "PTH", StringComparison.OrdinalIgnoreCase ) || IsRequired( "PTH", options.Version ) )
			{
				// A match or a required PTH settles the answer. For example, with PTH required, a
				// line starting with VAR or OBX gives false here.
				return availableData.StartsWith( "PTH", StringComparison.OrdinalIgnoreCase );
			}

			// check for VAR
	
			if ( availableData.StartsWith( "VAR", StringComparison.OrdinalIgnoreCase ) || IsRequired( "VAR", options.Version ) )
			{
				return availableData.StartsWith( "VAR", StringComparison.OrdinalIgnoreCase );
			}

			// can sub group consume?
			var testNextROLE_PATHWAY = new ROLE_PATHWAY_CCI_I22();
			// Optional elements that do not match fall through to the next check. The throwaway
			// ROLE_PATHWAY_CCI_I22 instance exists only to run its CanConsume.
			if ( testNextROLE_PATHWAY.CanConsume( availableData, options ) || IsRequired( "ROLE_PATHWAY", options.Version ) )
			{
				return testNextROLE_PATHWAY.CanConsume( availableData, options );
			}

			// check for OBX
	
			if ( availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase ) || IsRequired( "OBX", options.Version ) )
			{
				// This is reached only when PTH, VAR and the role sub-group are all optional and
				// unmatched. In that case a line starting with OBX returns true here.
				return availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase );
			}

			// can sub group consume?
			var testNextPATHWAY_OBSERVATION = new PATHWAY_OBSERVATION_CCI_I22();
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
				// All instances share this static dictionary.
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// The initializer runs before the static constructor body, so the dictionary exists when
		/// SetupStaticPropertyMap fills it for this type.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		 static PATHWAY_CCI_I22()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof ( PATHWAY_CCI_I22 ) );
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
				// Empty renderings are dropped inside each loop, so an array entry that renders
				// nothing adds no line.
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
					// A sub-group's rendering may already span several lines joined with carriage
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
			// Renderings are joined in property order. For example, "PTH|1" plus OBX renderings
			// "OBX|1" and "OBX|2" give "PTH|1\rOBX|1\rOBX|2", and with nothing set the result is
			// an empty string.
			return String.Join( "\r", result.ToArray( ) );
		}
	}
}
