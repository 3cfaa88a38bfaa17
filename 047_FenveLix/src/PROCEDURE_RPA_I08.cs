/*
 * Holds a procedure group, a required PR1 segment followed by three kinds of authorization group:
 * AUTHORIZATION and AUTHORIZATION_2 repeat, while AUTHORIZATION2 holds a single group. The
 * attributes declare AUTHORIZATION for every listed version except v25, AUTHORIZATION_2 for v25
 * only and AUTHORIZATION2 for v27 only. ConsumeTextSegmentsForGroup fills them from a shared line
 * stack in declared order. CanConsume tests a line against the same order, and GetER7 writes the
 * children back in it.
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
    public  class PROCEDURE_RPA_I08 : AbstractGroup
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The PR1 sequence number varies with version: 61 up to v24, 28 in v25 and v251, 29 in
		/// v26, and 27 from v27 on.
		/// </summary>
		[DataMember]
		[PropertyClassification( "61 PR1", 61)]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		/// <summary>
		/// The sequence number is 6 in the listed versions except v251, where it is 5.
		/// </summary>
		[DataMember]
		[PropertyClassification( "6 AUTHORIZATION", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I08")]
		public AUTHORIZATION_RPA_I08[] AUTHORIZATION { get; set; }

		[DataMember]
		[PropertyClassification( "29 AUTHORIZATION_2", 29)]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_2_RPA_I08")]
		public AUTHORIZATION_2_RPA_I08[] AUTHORIZATION_2 { get; set; }
		
		/// <summary>
		/// Declared non-repeating, so it is a single object, read with ProcessGroup and written
		/// without a loop.
		/// </summary>
		[DataMember]
		[PropertyClassification( "28 AUTHORIZATION2", 28)]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "AUTHORIZATION2_RPA_I08")]
		public AUTHORIZATION2_RPA_I08 AUTHORIZATION2 { get; set; }


		/// <summary>
		/// All four calls read from one stack, so this order is the order the lines must appear in,
		/// with the single AUTHORIZATION2 group last.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			PR1 = PopSegmentParseAndCheckRequired<PR1>( availableData, options, "PR1" );
			AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RPA_I08>( availableData, options, "AUTHORIZATION");
			AUTHORIZATION_2 = ProcessGroupArray<AUTHORIZATION_2_RPA_I08>( availableData, options, "AUTHORIZATION_2");
			AUTHORIZATION2 = ProcessGroup<AUTHORIZATION2_RPA_I08>( availableData, options, "AUTHORIZATION2");
		}

		/// <summary>
		/// Returns at the first child that is required for options.Version or matches the line. For
		/// example, if PR1 is not required and the line fits neither AUTHORIZATION nor
		/// AUTHORIZATION_2, a new AUTHORIZATION2_RPA_I08 makes the decision. If it too fails and is
		/// not required, the result is false.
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
				var sub = new AUTHORIZATION_RPA_I08();
							bool isMatchedSegment = sub.CanConsume( availableData, options );
				if( IsRequired("AUTHORIZATION", options.Version) || isMatchedSegment )
				{
					return isMatchedSegment;
				}
			}
			{
				var sub = new AUTHORIZATION_2_RPA_I08();
							bool isMatchedSegment = sub.CanConsume( availableData, options );
				if( IsRequired("AUTHORIZATION_2", options.Version) || isMatchedSegment )
				{
					return isMatchedSegment;
				}
			}
			{
				var sub = new AUTHORIZATION2_RPA_I08();
							bool isMatchedSegment = sub.CanConsume( availableData, options );
				if( IsRequired("AUTHORIZATION2", options.Version) || isMatchedSegment )
				{
					return isMatchedSegment;
				}
			}

			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		static PROCEDURE_RPA_I08()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PROCEDURE_RPA_I08 ) );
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
			if( this.AUTHORIZATION_2 != null && this.AUTHORIZATION_2.Length > 0)
			{
				for( int i = 0; i < this.AUTHORIZATION_2.Length; i++ )
				{
					var segment = this.AUTHORIZATION_2[i].GetER7(options);
					if( !string.IsNullOrEmpty( segment ) )
					{
						segments.Add( segment );
					}
				}
			}
			// Checked after both arrays, which keeps the output in the order the parse expects.
			if( this.AUTHORIZATION2 != null)
			{
				var segment = this.AUTHORIZATION2.GetER7(options);
				if( !string.IsNullOrEmpty( segment ) )
				{
					segments.Add( segment );
				}
			}
			// Joins with carriage returns; when nothing produced text, the result is an empty
			// string.
			return String.Join("\r", segments.ToArray());
		}
	}
}
