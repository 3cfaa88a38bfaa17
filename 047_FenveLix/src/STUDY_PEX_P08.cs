/*
 * Models a study group of a single CSR segment and repeating optional CSP segments, declared for
 * HL7 v23 only. The parser checks a line with CanConsume, fills CSR and then CSP from the shared
 * stack with ConsumeTextSegmentsForGroup, and GetER7 writes them back in the same order.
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
	public class STUDY_PEX_P08 : AbstractGroup
	{
		/// <summary>
		/// Static map filled once per type and returned by MAP_OF_SEGMENT_TO_REQUIRED for
		/// required-segment checks.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		#region Segment Properties

		/// <summary>
		/// CSR
		/// </summary>
		[DataMember]
		[PropertyClassification( "86 CSR", 86 )]
		[HL7Field( HL7Version.v23, 86, HL7Repeat.False, HL7Required.True, "CSR" )]
		public CSR CSR { get; set; }

		/// <summary>
		/// CSP
		/// </summary>
		[DataMember]
		[PropertyClassification( "89 CSP", 89 )]
		[HL7Field( HL7Version.v23, 89, HL7Repeat.True, HL7Required.False, "CSP" )]
		public CSP[] CSP { get; set; }

		#endregion

		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			// CSR is taken from the stack before CSP; this order matches the order of the segments
			// in the text.
			this.CSR = this.PopSegmentParseAndCheckRequired<CSR>( availableData, options, "CSR" );
			this.CSP = this.PopSegmentParseAndCheckRequiredArray<CSP>( availableData, options, "CSP" );
		}

		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			// If CSR counts as required for the version, only a line starting with CSR is
			// accepted, and the CSP test below is reached only when CSR is optional and absent.
			if( IsRequired( "CSR", options.Version ) || availableData.StartsWith( "CSR", StringComparison.OrdinalIgnoreCase ))
				return availableData.StartsWith( "CSR", StringComparison.OrdinalIgnoreCase );
			if( IsRequired( "CSP", options.Version ) || availableData.StartsWith( "CSP", StringComparison.OrdinalIgnoreCase ))
				return availableData.StartsWith( "CSP", StringComparison.OrdinalIgnoreCase );
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		
		public override string HL7ENTITY_TYPE_NAME => "STUDY";

		static STUDY_PEX_P08()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( STUDY_PEX_P08 ));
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
			// Null or empty CSP arrays are skipped, and empty outputs are dropped, so no blank
			// lines appear.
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
			// An empty group returns an empty string; otherwise the lines are joined by carriage
			// returns.
			return String.Join( "\r", outputLines.ToArray() );
		}
	}
}
