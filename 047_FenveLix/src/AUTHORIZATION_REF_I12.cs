/*
 * Represents the authorization group: a single AUT segment followed by zero or more CTD segments,
 * converted both ways between HL7 text lines and objects. Parsing takes lines from a shared stack,
 * AUT first and then CTD. CanConsume checks a candidate line before the group is parsed, and
 * GetER7 emits lines in the same order. One static map per type answers which segments are
 * required.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using FenveLix;


namespace FenveLix
{
	[DataContract]
	public class AUTHORIZATION_REF_I12 : AbstractGroup
	{

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// AUT is required and non-repeating in all listed versions, at position 5 for v2.5 and
		/// v2.5.1 and 6 for the rest.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 AUT", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		public AUT AUT { get; set; }

		/// <summary>
		/// CTD is never required and may repeat.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 CTD", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }

		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			// AUT is consumed first because it leads the group; the CTD call then reads only what
			// is left on the stack.
			this.AUT = this.PopSegmentParseAndCheckRequired<AUT>( availableData, options, "AUT" );
			this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>( availableData, options, "CTD" );
		}

		/// <summary>
		/// The first applicable check returns. If AUT is required for the version, the result
		/// depends only on an AUT prefix, so "CTD|..." returns false. The CTD check matters only
		/// when AUT is optional and missing.
		/// </summary>
		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			// See if we can consume a segment of them type.
			if (availableData.StartsWith( "AUT", StringComparison.OrdinalIgnoreCase ) ||
				IsRequired( "AUT", options.Version ))
			{
				return availableData.StartsWith( "AUT", StringComparison.OrdinalIgnoreCase );
			}
			// See if we can consume a segment of them type.
			if (availableData.StartsWith( "CTD", StringComparison.OrdinalIgnoreCase ) ||
				IsRequired( "CTD", options.Version ))
			{
				return availableData.StartsWith( "CTD", StringComparison.OrdinalIgnoreCase );
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Differs from the contact groups, which report "AUTHORIZATION_CONTACT".
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "AUTHORIZATION";

		static AUTHORIZATION_REF_I12()
		{
			// Fills the per-type map once, after the field initializer has created it.
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_REF_I12) );
		}
		public override string GetER7( HL7ParserOptions options )
		{
			var groupContents = new List<string>();
			if (AUT != null)
			{
				string AUT_er7 = AUT.GetER7( options );
				if (!string.IsNullOrEmpty( AUT_er7 ))
				{
					groupContents.Add( AUT_er7 );
				}
			}
			if (CTD != null && CTD.Length > 0)
			{
				for (int j = 0; j < CTD.Length; j++)
				{
					string CTD_er7 = CTD[j]
						.GetER7( options );
					if (!string.IsNullOrEmpty( CTD_er7 ))
					{
						groupContents.Add( CTD_er7 );
					}
				}
			}
			// Joins the non-empty lines with "\r". An AUT with two CTD objects yields three lines,
			// and an empty group yields an empty string.
			return string.Join( "\r", groupContents.ToArray() );
		}
	}
}
