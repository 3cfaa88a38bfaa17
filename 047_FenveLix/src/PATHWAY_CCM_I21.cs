/*
 * Holds a PTH segment, VAR segments, ROLE_PATHWAY_CCM_I21 sub-groups, OBX segments and
 * PATHWAY_OBSERVATION_CCM_I21 sub-groups, read from a stack of segment strings and written back as
 * text. ConsumeTextSegmentsForGroup takes the five elements from one shared stack in this fixed
 * order, and GetER7 renders them in the same order. CanConsume checks a single string against the
 * same order and stops at the first element that matches or is required. Required flags come from
 * a static map filled once for the type, and the attributes give per-version settings.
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
	public class PATHWAY_CCM_I21 : AbstractGroup
	{

		// fields
		[DataMember]
		[PropertyClassification( "132 PTH", 132 )]
		[HL7Field( HL7Version.v27, 132, HL7Repeat.False, HL7Required.True, "PTH" )]
		[HL7Field( HL7Version.v28, 153, HL7Repeat.False, HL7Required.True, "PTH" )]
		[HL7Field( HL7Version.v281, 153, HL7Repeat.False, HL7Required.True, "PTH" )]
		public PTH PTH { get; set; }
		/// <summary>
		/// VAR stays repeating and optional in every listed version; only the number in its
		/// attributes differs between v27 and the later versions.
		/// </summary>
		[DataMember]
		[PropertyClassification( "72 VAR", 72 )]
		[HL7Field( HL7Version.v27, 72, HL7Repeat.True, HL7Required.False, "VAR" )]
		[HL7Field( HL7Version.v28, 78, HL7Repeat.True, HL7Required.False, "VAR" )]
		[HL7Field( HL7Version.v281, 78, HL7Repeat.True, HL7Required.False, "VAR" )]
		public VAR[] VAR { get; set; }
		[DataMember]
		[PropertyClassification( "134 ROLE_PATHWAY", 134 )]
		[HL7Field( HL7Version.v27, 134, HL7Repeat.True, HL7Required.False, "ROLE_PATHWAY_CCM_I21" )]
		[HL7Field( HL7Version.v28, 155, HL7Repeat.True, HL7Required.False, "ROLE_PATHWAY_CCM_I21" )]
		[HL7Field( HL7Version.v281, 155, HL7Repeat.True, HL7Required.False, "ROLE_PATHWAY_CCM_I21" )]
		public ROLE_PATHWAY_CCM_I21[] ROLE_PATHWAY { get; set; }
		/// <summary>
		/// In v27 OBX is marked repeating and optional, while v28 and v281 mark it single and
		/// required. The property is an array in all cases.
		/// </summary>
		[DataMember]
		[PropertyClassification( "28 OBX", 28 )]
		[HL7Field( HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "OBX" )]
		[HL7Field( HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "OBX" )]
		[HL7Field( HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "OBX" )]
		public OBX[] OBX { get; set; }
		/// <summary>
		/// Attributes are given only for v28 and v281, so v27 lists no PATHWAY_OBSERVATION element.
		/// </summary>
		[DataMember]
		[PropertyClassification( "165 PATHWAY_OBSERVATION", 165 )]
		[HL7Field( HL7Version.v28, 165, HL7Repeat.True, HL7Required.False, "PATHWAY_OBSERVATION_CCM_I21" )]
		[HL7Field( HL7Version.v281, 165, HL7Repeat.True, HL7Required.False, "PATHWAY_OBSERVATION_CCM_I21" )]
		public PATHWAY_OBSERVATION_CCM_I21[] PATHWAY_OBSERVATION { get; set; }

		/// <summary>
		/// Actual parsing method for group, putting the group segments into the properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData, HL7ParserOptions options )
		{
			// Because all five calls read the same stack, their order fixes the order in which
			// elements are expected in the text.
			this.PTH = this.PopSegmentParseAndCheckRequired<PTH>( availableData, options, "PTH" );
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>( availableData, options, "VAR" );
			// Each ROLE_PATHWAY entry is a whole ROLE_PATHWAY_CCM_I21 group, so it goes through
			// ProcessGroupArray rather than a segment helper.
			this.ROLE_PATHWAY = this.ProcessGroupArray<ROLE_PATHWAY_CCM_I21>( availableData, options, "ROLE_PATHWAY" );
			// OBX is read with the required-array helper in every version, regardless of the
			// per-version attributes.
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
			this.PATHWAY_OBSERVATION = this.ProcessGroupArray<PATHWAY_OBSERVATION_CCM_I21>( availableData, options, "PATHWAY_OBSERVATION" );

		}

		/// <summary>
		/// Looks at available data to see if the group can consume the data
		/// </summary>
		internal override Boolean CanConsume( String availableData, HL7ParserOptions options )
		{
			// PTH is required
	
			if ( availableData.StartsWith( "PTH", StringComparison.OrdinalIgnoreCase ) || IsRequired( "PTH", options.Version ) )
			{
				// Either a PTH match or a required PTH decides the result here. For example, with
				// PTH required, a line starting with OBX returns false.
				return availableData.StartsWith( "PTH", StringComparison.OrdinalIgnoreCase );
			}

			// check for VAR
	
			if ( availableData.StartsWith( "VAR", StringComparison.OrdinalIgnoreCase ) || IsRequired( "VAR", options.Version ) )
			{
				return availableData.StartsWith( "VAR", StringComparison.OrdinalIgnoreCase );
			}

			// can sub group consume?
			var testNextROLE_PATHWAY = new ROLE_PATHWAY_CCM_I21();
			// Unmatched optional elements fall through to the next check. The ROLE_PATHWAY_CCM_I21
			// instance is built only to call its CanConsume and is then dropped.
			if ( testNextROLE_PATHWAY.CanConsume( availableData, options ) || IsRequired( "ROLE_PATHWAY", options.Version ) )
			{
				return testNextROLE_PATHWAY.CanConsume( availableData, options );
			}

			// check for OBX
	
			if ( availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase ) || IsRequired( "OBX", options.Version ) )
			{
				// This is reached only if PTH, VAR and the role sub-group were all optional and
				// unmatched. A line starting with OBX then returns true.
				return availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase );
			}

			// can sub group consume?
			var testNextPATHWAY_OBSERVATION = new PATHWAY_OBSERVATION_CCM_I21();
			if ( testNextPATHWAY_OBSERVATION.CanConsume( availableData, options ) || IsRequired( "PATHWAY_OBSERVATION", options.Version ) )
			{
				return testNextPATHWAY_OBSERVATION.CanConsume( availableData, options );
			}
			// False here means nothing matched and no element was reported required.
			return false;
	
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				// The same static dictionary is returned for every instance.
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// C# runs this initializer before the static constructor body, so SetupStaticPropertyMap
		/// receives an existing dictionary to fill.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		 static PATHWAY_CCM_I21()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof ( PATHWAY_CCM_I21 ) );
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
				// Each loop drops empty renderings, so array entries that produce nothing add no
				// line.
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
					// A sub-group's rendering may already contain several carriage-return-joined
					// lines, and it is added as a single item.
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
			// Pieces are joined in property order. For example, "PTH|1" followed by OBX renderings
			// "OBX|1" and "OBX|2" gives "PTH|1\rOBX|1\rOBX|2", and an empty group yields an empty
			// string.
			return String.Join( "\r", result.ToArray( ) );
		}
	}
}
