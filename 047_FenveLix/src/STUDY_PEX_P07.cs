/*
 * Represents a group of one CSR segment followed by optional repeating CSP segments, with segment
 * positions and required flags declared for each HL7 version from v23 through v281. CanConsume
 * tests whether a text line starts the group, ConsumeTextSegmentsForGroup pops CSR and then the
 * CSP list from the shared line stack, and GetER7 writes them back in that order. A per-type
 * static map of required segments is built once and given to the base class.
 */
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System;
using System.Linq;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class STUDY_PEX_P07 : AbstractGroup
	{
		/// <summary>
		/// Shared by all instances and filled once by the static constructor from this type; read
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		#region Segment Properties

		/// <summary>
		/// CSR
		/// </summary>
		[DataMember]
		[PropertyClassification( "86 CSR", 86 )]
		[HL7Field( HL7Version.v23, 86, HL7Repeat.False, HL7Required.True, "CSR" )]
		[HL7Field(HL7Version.v231, 86, HL7Repeat.False, HL7Required.True, "CSR")]
		[HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.True, "CSR")]
		[HL7Field(HL7Version.v25, 50, HL7Repeat.False, HL7Required.True, "CSR")]
		[HL7Field(HL7Version.v251, 50, HL7Repeat.False, HL7Required.True, "CSR")]
		[HL7Field(HL7Version.v26, 51, HL7Repeat.False, HL7Required.True, "CSR")]
		[HL7Field(HL7Version.v27, 63, HL7Repeat.False, HL7Required.True, "CSR")]
		[HL7Field(HL7Version.v28, 64, HL7Repeat.False, HL7Required.True, "CSR")]
		[HL7Field(HL7Version.v281, 64, HL7Repeat.False, HL7Required.True, "CSR")]
		public CSR CSR { get; set; }

		/// <summary>
		/// CSP
		/// </summary>
		[DataMember]
		[PropertyClassification( "89 CSP", 89 )]
		[HL7Field( HL7Version.v23, 89, HL7Repeat.True, HL7Required.False, "CSP" )]
		[HL7Field(HL7Version.v231, 89, HL7Repeat.True, HL7Required.False, "CSP")]
		[HL7Field(HL7Version.v24, 89, HL7Repeat.True, HL7Required.False, "CSP")]
		[HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "CSP")]
		[HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "CSP")]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "CSP")]
		[HL7Field(HL7Version.v27, 64, HL7Repeat.True, HL7Required.False, "CSP")]
		[HL7Field(HL7Version.v28, 65, HL7Repeat.True, HL7Required.False, "CSP")]
		[HL7Field(HL7Version.v281, 65, HL7Repeat.True, HL7Required.False, "CSP")]
		public CSP[] CSP { get; set; }

		#endregion

		/// <summary>
		/// CSR has to be read before CSP because both come off the same stack in message order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.CSR = this.PopSegmentParseAndCheckRequired<CSR>( availableData, options, "CSR" );
			this.CSP = this.PopSegmentParseAndCheckRequiredArray<CSP>( availableData, options, "CSP" );
		}

		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			// CSR is marked required for every listed version, so if IsRequired reports the same,
			// this first test decides the result. A line not starting with CSR then returns false,
			// and CSP alone never opens the group.
			if( IsRequired( "CSR", options.Version ) || availableData.StartsWith( "CSR", StringComparison.OrdinalIgnoreCase ))
				return availableData.StartsWith( "CSR", StringComparison.OrdinalIgnoreCase );
			if( IsRequired( "CSP", options.Version ) || availableData.StartsWith( "CSP", StringComparison.OrdinalIgnoreCase ))
				return availableData.StartsWith( "CSP", StringComparison.OrdinalIgnoreCase );
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Both study groups in this document use this name, so it cannot tell STUDY_PEX_P07 from
		/// STUDY_PEX_P08.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "STUDY";

		static STUDY_PEX_P07()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( STUDY_PEX_P07 ));
		}

		public override string GetER7( HL7ParserOptions options )
		{
			List<string> outputLines = new List<string>();
			if (this.CSR != null)
			{
				string outLine = this.CSR.GetER7( options );
				if (!String.IsNullOrEmpty( outLine ))
				{
					outputLines.Add( outLine );
				}
			}
			// A null or empty CSP array adds no lines. Each element's output is kept only when it
			// is not empty.
			if (this.CSP != null && this.CSP.Length > 0)
			{
				for (int i = 0; i < this.CSP.Length; i++)
				{
					string outLine = this.CSP[i].GetER7( options );
					if (!String.IsNullOrEmpty( outLine ))
					{
						outputLines.Add( outLine );
					}
				}
			}
			// The output is joined with carriage returns and has no trailing one; for example, a
			// CSR and two CSPs give three lines with two separators.
			return String.Join( "\r", outputLines.ToArray() );
		}
	}
}
