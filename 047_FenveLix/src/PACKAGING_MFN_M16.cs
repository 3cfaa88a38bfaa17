using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;
using FenveLix;

namespace FenveLix
{
	/// <summary>
	/// Group of one PKG segment followed by any number of PCE segments; PKG is required in every
	/// listed version.
	/// </summary>
	[DataContract]
	public class PACKAGING_MFN_M16 : AbstractGroup
	{

		// fields
		[DataMember]
		[PropertyClassification( "16 PKG", 16 )]
		[HL7Field( HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "PKG" )]
		[HL7Field( HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "PKG" )]
		[HL7Field( HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "PKG" )]
		[HL7Field( HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "PKG" )]
		public PKG PKG { get; set; }
		[DataMember]
		[PropertyClassification( "17 PCE", 17 )]
		[HL7Field( HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "PCE" )]
		[HL7Field( HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "PCE" )]
		[HL7Field( HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "PCE" )]
		[HL7Field( HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "PCE" )]
		public PCE[] PCE { get; set; }

		/// <summary>
		/// Actual parsing method for group, putting the group segments into the properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData, HL7ParserOptions options )
		{
			// PKG must be popped before PCE because the stack is consumed top first in message
			// order.
			this.PKG = this.PopSegmentParseAndCheckRequired<PKG>( availableData, options, "PKG" );
			this.PCE = this.PopSegmentParseAndCheckRequiredArray<PCE>( availableData, options, "PCE" );

		}

		/// <summary>
		/// Looks at available data to see if the group can consume the data
		/// </summary>
		internal override Boolean CanConsume( String availableData, HL7ParserOptions options )
		{
			// PKG is required
	
			if ( availableData.StartsWith( "PKG", StringComparison.OrdinalIgnoreCase ) || IsRequired( "PKG", options.Version ) )
			{
				// A present or required PKG decides the result outright, so a group cannot begin
				// with PCE when PKG is required.
				return availableData.StartsWith( "PKG", StringComparison.OrdinalIgnoreCase );
			}

			// check for PCE
	
			if ( availableData.StartsWith( "PCE", StringComparison.OrdinalIgnoreCase ) || IsRequired( "PCE", options.Version ) )
			{
				// PCE is optional, so this branch is only reached for a leading PCE segment.
				return availableData.StartsWith( "PCE", StringComparison.OrdinalIgnoreCase );
			}
			return false;
	
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Filled once per type from the HL7Field attributes; every instance reads the same map.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		 static PACKAGING_MFN_M16()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof ( PACKAGING_MFN_M16 ) );
		}

		/// <summary>
		/// Gets the name by which HL7 refers to this class
		/// </summary>
		public override String HL7ENTITY_TYPE_NAME => "PACKAGING";

		/// <summary>
		/// Generates the ER7 representation of this group
		/// </summary>
		/// <param name="options">HL7 configuration options, particularly delimiters to use</param>
		/// <returns>ER7 encoded representation of this segment</returns>
		public override string GetER7( HL7ParserOptions options )
		{
			List<String> result = new List<string>( );

			// PKG
			if ( this.PKG != null )
			{
				String PKGRendered = this.PKG.GetER7( options );
				if ( !System.String.IsNullOrEmpty( PKGRendered ) )
				{
					result.Add( PKGRendered );	
				}
			}
		
			// PCE
			if ( this.PCE != null && this.PCE.Length > 0 )
			{
				for ( int i = 0; i < this.PCE.Length; i++ )
				{
					String PCEResult = this.PCE[i].GetER7( options );
					if ( !System.String.IsNullOrEmpty( PCEResult ) )
					{
						result.Add( PCEResult );	
					}
				}
			}
			// Null or empty members contribute nothing, so a group with no data renders as an
			// empty string.
			return String.Join( "\r", result.ToArray( ) );
		}
	}
}
