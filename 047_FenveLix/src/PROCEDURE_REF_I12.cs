/*
 * Holds one procedure group, a PR1 segment followed by three optional, repeating authorization
 * sub-groups, and converts it between segment lines and text. ConsumeTextSegmentsForGroup fills
 * the properties from a shared stack of lines in declared order. CanConsume decides from a single
 * line whether the group can begin there. GetER7 writes the properties back out in that same
 * order. The HL7Field attributes give each property a per-version sequence number, repeat flag and
 * required flag, and a per-type static map, built once, is handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
    public  class PROCEDURE_REF_I12 : AbstractGroup
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// PR1 is flagged required in every listed version, though its sequence number moves: 61 up
		/// to v24, 28 in v25 and v251, 29 in v26, and 26 from v27 on.
		/// </summary>
		[DataMember]
		[PropertyClassification( "61 PR1", 61)]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		[DataMember]
		[PropertyClassification( "5 AUTHORIZATION", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_REF_I12")]
		public AUTHORIZATION_REF_I12[] AUTHORIZATION { get; set; }

		[DataMember]
		[PropertyClassification( "5 AUTHORIZATION_CONTACT", 5)]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_REF_I12")]
		public AUTHORIZATION_CONTACT_REF_I12[] AUTHORIZATION_CONTACT { get; set; }
		
		/// <summary>
		/// The repeat flag differs by version here: single under v27, repeating under v28 and v281,
		/// where the sequence number also drops from 27 to 5.
		/// </summary>
		[DataMember]
		[PropertyClassification( "27 AUTHORIZATION_CONTACT2", 27)]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "AUTHORIZATION_CONTACT2_REF_I12")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_REF_I12")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_REF_I12")]
		public AUTHORIZATION_CONTACT2_REF_I12[] AUTHORIZATION_CONTACT2 { get; set; }


		/// <summary>
		/// Every call reads from the same stack, so the order of these assignments is the order the
		/// lines must arrive in: PR1 first, then each authorization group.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			PR1 = PopSegmentParseAndCheckRequired<PR1>( availableData, options, "PR1" );
			AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_REF_I12>( availableData, options, "AUTHORIZATION");
			AUTHORIZATION_CONTACT = ProcessGroupArray<AUTHORIZATION_CONTACT_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT");
			AUTHORIZATION_CONTACT2 = ProcessGroupArray<AUTHORIZATION_CONTACT2_REF_I12>( availableData, options, "AUTHORIZATION_CONTACT2");
		}

		/// <summary>
		/// Checks the children in order and answers for the first one that is required for
		/// options.Version or matches the line. If PR1 is required, a line starting with any other
		/// segment yields false without any sub-group being tried. Only optional, unmatched
		/// children let the check fall through to the next one.
		/// </summary>
		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			{
							// This is a case-insensitive prefix test, so a lower-case "pr1" line
							// also matches.
							bool isMatchedSegment = availableData.StartsWith( "PR1", StringComparison.OrdinalIgnoreCase );
				if( IsRequired("PR1", options.Version) || isMatchedSegment )
				{
					return isMatchedSegment;
				}
			}
			{
				var sub = new AUTHORIZATION_REF_I12();
							bool isMatchedSegment = sub.CanConsume( availableData, options );
				if( IsRequired("AUTHORIZATION", options.Version) || isMatchedSegment )
				{
					return isMatchedSegment;
				}
			}
			{
				var sub = new AUTHORIZATION_CONTACT_REF_I12();
							bool isMatchedSegment = sub.CanConsume( availableData, options );
				if( IsRequired("AUTHORIZATION_CONTACT", options.Version) || isMatchedSegment )
				{
					return isMatchedSegment;
				}
			}
			{
				var sub = new AUTHORIZATION_CONTACT2_REF_I12();
							bool isMatchedSegment = sub.CanConsume( availableData, options );
				if( IsRequired("AUTHORIZATION_CONTACT2", options.Version) || isMatchedSegment )
				{
					return isMatchedSegment;
				}
			}

			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		static PROCEDURE_REF_I12()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PROCEDURE_REF_I12 ) );
		}
		



		public override string HL7ENTITY_TYPE_NAME => "PROCEDURE";

		/// <summary>
		/// Null children, empty arrays and children whose text is null or empty add nothing, so no
		/// blank lines appear.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if( this.PR1 != null )
			{
				var segment = this.PR1.GetER7(options);
				if( !string.IsNullOrEmpty( segment ) )
				{
					segments.Add( segment );
				}
			}
			if( this.AUTHORIZATION != null && this.AUTHORIZATION.Length > 0)
			{
				for( int i = 0; i < this.AUTHORIZATION.Length; i++ )
				{
					var segment = this.AUTHORIZATION[i].GetER7(options);
					if( !string.IsNullOrEmpty( segment ) )
					{
						segments.Add( segment );
					}
				}
			}
			if( this.AUTHORIZATION_CONTACT != null && this.AUTHORIZATION_CONTACT.Length > 0)
			{
				for( int i = 0; i < this.AUTHORIZATION_CONTACT.Length; i++ )
				{
					var segment = this.AUTHORIZATION_CONTACT[i].GetER7(options);
					if( !string.IsNullOrEmpty( segment ) )
					{
						segments.Add( segment );
					}
				}
			}
			if( this.AUTHORIZATION_CONTACT2 != null && this.AUTHORIZATION_CONTACT2.Length > 0)
			{
				for( int i = 0; i < this.AUTHORIZATION_CONTACT2.Length; i++ )
				{
					var segment = this.AUTHORIZATION_CONTACT2[i].GetER7(options);
					if( !string.IsNullOrEmpty( segment ) )
					{
						segments.Add( segment );
					}
				}
			}
			// For example, PR1 text "P" and authorization texts "A" and "B" join to "P\rA\rB";
			// with nothing set the result is the empty string.
			return String.Join("\r", segments.ToArray());
		}
	}
}
