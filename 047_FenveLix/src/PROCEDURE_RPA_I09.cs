/*
 * Carries a procedure group of one PR1 segment plus zero or more AUTHORIZATION_RPA_I09 groups,
 * each declared only for v23, and converts between segment lines and text. The parse pops PR1 and
 * then the authorization groups off a shared stack. CanConsume applies that order to a single
 * line, and GetER7 rebuilds the text in the same order, joined by carriage returns.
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
    public  class PROCEDURE_RPA_I09 : AbstractGroup
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
		[PropertyClassification( "61 PR1", 61)]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		[DataMember]
		[PropertyClassification( "6 AUTHORIZATION", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I09")]
		public AUTHORIZATION_RPA_I09[] AUTHORIZATION { get; set; }


		/// <summary>
		/// PR1 is taken first; the authorization groups work on whatever the stack holds
		/// afterwards.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			PR1 = PopSegmentParseAndCheckRequired<PR1>( availableData, options, "PR1" );
			AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I09>( availableData, options, "AUTHORIZATION");
		}

		/// <summary>
		/// If PR1 is required for options.Version, the answer is simply whether the line starts
		/// with PR1, ignoring case. Otherwise a non-matching line is offered to a fresh
		/// AUTHORIZATION_RPA_I09.
		/// </summary>
		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			{
							bool isMatchedSegment = availableData.StartsWith( "PR1", StringComparison.OrdinalIgnoreCase );
				if( IsRequired("PR1", options.Version) || isMatchedSegment )
				{
					return isMatchedSegment;
				}
			}
			{
				var sub = new AUTHORIZATION_RPA_I09();
							bool isMatchedSegment = sub.CanConsume( availableData, options );
				if( IsRequired("AUTHORIZATION", options.Version) || isMatchedSegment )
				{
					return isMatchedSegment;
				}
			}

			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		static PROCEDURE_RPA_I09()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PROCEDURE_RPA_I09 ) );
		}
		



		public override string HL7ENTITY_TYPE_NAME => "PROCEDURE";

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
			// Null or empty child text is dropped, so two authorization texts "A" and "B" after
			// PR1 text "P" give "P\rA\rB".
			return String.Join("\r", segments.ToArray());
		}
	}
}
