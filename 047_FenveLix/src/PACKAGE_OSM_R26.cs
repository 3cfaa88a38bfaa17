/*
 * Holds one PAC segment, an array of PRT segments and an array of SPECIMEN_OSM_R26 sub-groups,
 * filled from a stack of segment strings and written back out as text. CanConsume inspects a
 * single string to decide whether it can open this group, while ConsumeTextSegmentsForGroup takes
 * PAC, PRT and SPECIMEN from the shared stack in that order. GetER7 walks the same properties in
 * the same order and joins each non-empty rendering with carriage returns. Required flags are
 * looked up in a static map that is filled once for the type.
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
	public class PACKAGE_OSM_R26 : AbstractGroup
	{

		// fields
		[DataMember]
		[PropertyClassification( "12 PAC", 12 )]
		[HL7Field( HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PAC" )]
		[HL7Field( HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "PAC" )]
		[HL7Field( HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "PAC" )]
		public PAC PAC { get; set; }
		/// <summary>
		/// PRT is repeating and required in all three versions, so it is read into an array with
		/// the required-array helper.
		/// </summary>
		[DataMember]
		[PropertyClassification( "6 PRT", 6 )]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT" )]
		[HL7Field( HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT" )]
		[HL7Field( HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT" )]
		public PRT[] PRT { get; set; }
		/// <summary>
		/// SPECIMEN is repeating and optional, and each entry is a whole SPECIMEN_OSM_R26 group
		/// rather than a single segment.
		/// </summary>
		[DataMember]
		[PropertyClassification( "14 SPECIMEN", 14 )]
		[HL7Field( HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "SPECIMEN_OSM_R26" )]
		[HL7Field( HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "SPECIMEN_OSM_R26" )]
		[HL7Field( HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "SPECIMEN_OSM_R26" )]
		public SPECIMEN_OSM_R26[] SPECIMEN { get; set; }

		/// <summary>
		/// Actual parsing method for group, putting the group segments into the properties
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData, HL7ParserOptions options )
		{
			// All three calls read the same stack, so their order fixes the order in which PAC,
			// PRT and SPECIMEN are expected in the text.
			this.PAC = this.PopSegmentParseAndCheckRequired<PAC>( availableData, options, "PAC" );
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>( availableData, options, "PRT" );
			this.SPECIMEN = this.ProcessGroupArray<SPECIMEN_OSM_R26>( availableData, options, "SPECIMEN" );

		}

		/// <summary>
		/// Looks at available data to see if the group can consume the data
		/// </summary>
		internal override Boolean CanConsume( String availableData, HL7ParserOptions options )
		{
			// PAC is required
	
			if ( availableData.StartsWith( "PAC", StringComparison.OrdinalIgnoreCase ) || IsRequired( "PAC", options.Version ) )
			{
				// If the string starts with PAC, or PAC is required, the answer is settled here.
				// For example, with PAC required, a line starting with PRT gives false and never
				// reaches the later checks.
				return availableData.StartsWith( "PAC", StringComparison.OrdinalIgnoreCase );
			}

			// PRT is required
	
			if ( availableData.StartsWith( "PRT", StringComparison.OrdinalIgnoreCase ) || IsRequired( "PRT", options.Version ) )
			{
				return availableData.StartsWith( "PRT", StringComparison.OrdinalIgnoreCase );
			}

			// can sub group consume?
			var testNextOSM_R26 = new SPECIMEN_OSM_R26();
			// This is reached only if neither PAC nor PRT settled the answer. A fresh, empty
			// SPECIMEN_OSM_R26 is built only to ask its CanConsume.
			if ( testNextOSM_R26.CanConsume( availableData, options ) || IsRequired( "SPECIMEN", options.Version ) )
			{
				return testNextOSM_R26.CanConsume( availableData, options );
			}
			return false;
	
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				// Every instance returns the same static dictionary, so there is one required flag
				// per element name for the whole type.
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// C# runs this initializer before the static constructor body, so the dictionary exists
		/// when SetupStaticPropertyMap fills it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		 static PACKAGE_OSM_R26()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof ( PACKAGE_OSM_R26 ) );
		}

		/// <summary>
		/// Gets the name by which HL7 refers to this class
		/// </summary>
		public override String HL7ENTITY_TYPE_NAME => "PACKAGE";

		/// <summary>
		/// Generates the ER7 representation of this group
		/// </summary>
		/// <param name="options">HL7 configuration options, particularly delimiters to use</param>
		/// <returns>ER7 encoded representation of this segment</returns>
		public override string GetER7( HL7ParserOptions options )
		{
			List<String> result = new List<string>( );

			// PAC
			if ( this.PAC != null )
			{
				String PACRendered = this.PAC.GetER7( options );
				if ( !System.String.IsNullOrEmpty( PACRendered ) )
				{
					result.Add( PACRendered );	
				}
			}
		
			// PRT
			if ( this.PRT != null && this.PRT.Length > 0 )
			{
				for ( int i = 0; i < this.PRT.Length; i++ )
				{
					String PRTResult = this.PRT[i].GetER7( options );
					if ( !System.String.IsNullOrEmpty( PRTResult ) )
					{
						result.Add( PRTResult );	
					}
				}
			}
		
			// SPECIMEN
			if ( this.SPECIMEN != null && this.SPECIMEN.Length > 0 )
			{
				for ( int i = 0; i < this.SPECIMEN.Length; i++ )
				{
					String SPECIMENResult = this.SPECIMEN[i].GetER7( options );
					if ( !System.String.IsNullOrEmpty( SPECIMENResult ) )
					{
						result.Add( SPECIMENResult );	
					}
				}
			}
			// Skipped elements leave no blank line. For example, a PAC rendering "PAC|1" and two
			// PRT renderings give "PAC|1\rPRT|a\rPRT|b", and a group with nothing set gives an
			// empty string.
			return String.Join( "\r", result.ToArray( ) );
		}
	}
}
