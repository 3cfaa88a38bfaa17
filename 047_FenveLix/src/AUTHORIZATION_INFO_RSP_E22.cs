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
	/// <summary>
	/// Group with a required IVC segment, a required BRANEREX segment and repeating product-item
	/// subgroups; it is defined only for v2.6 and later.
	/// </summary>
	[DataContract]
	public class AUTHORIZATION_INFO_RSP_E22 : AbstractGroup
	{

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
		[PropertyClassification("10 IVC", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "IVC")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "IVC")]
		public IVC IVC { get; set; }

		[DataMember]
		[PropertyClassification("11 BRANEREX", 11)]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		public BRANEREX BRANEREX { get; set; }

		/// <summary>
		/// The subgroup is required in v2.6, v2.8 and v2.8.1 but optional in v2.7, so what counts
		/// as a valid group depends on the version.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 PSL_ITEM_INFO", 12)]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO_RSP_E22")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_RSP_E22")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO_RSP_E22")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO_RSP_E22")]
		public PSL_ITEM_INFO_RSP_E22[] PSL_ITEM_INFO { get; set; }

		/// <summary>
		/// IVC, then BRANEREX, then the subgroups, in message order. The subgroups go through
		/// ProcessGroupArray because each one may take several lines.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>( availableData, options, "IVC" );
			this.BRANEREX = this.PopSegmentParseAndCheckRequired<BRANEREX>( availableData, options, "BRANEREX" );
			PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO_RSP_E22>( availableData, options, "PSL_ITEM_INFO" );
		}

		/// <summary>
		/// The first IVC or BRANEREX check that applies decides the result; later checks run only when
		/// the earlier segments are optional and absent.
		/// </summary>
		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			// See if we can consume a segment of them type.
			if (availableData.StartsWith( "IVC", StringComparison.OrdinalIgnoreCase ) ||
				IsRequired( "IVC", options.Version ))
			{
				return availableData.StartsWith( "IVC", StringComparison.OrdinalIgnoreCase );
			}
			// See if we can consume a segment of them type.
			if (availableData.StartsWith( "BRANEREX", StringComparison.OrdinalIgnoreCase ) ||
				IsRequired( "BRANEREX", options.Version ))
			{
				return availableData.StartsWith( "BRANEREX", StringComparison.OrdinalIgnoreCase );
			}
			// Check to see if we can consume the group type.
			var testSegment = new PSL_ITEM_INFO_RSP_E22();
			if (testSegment.CanConsume( availableData, options ) ||
			    IsRequired("PSL_ITEM_INFO", options.Version))
			{
				return testSegment.CanConsume( availableData, options );
			}
			// Reached only when nothing matches and the subgroup is not required for this version,
			// as in v2.7.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "AUTHORIZATION_INFO";

		/// <summary>
		/// Fills the shared per-type map once from the HL7Field attributes, so IsRequired answers
		/// per version without reflection on each call.
		/// </summary>
		static AUTHORIZATION_INFO_RSP_E22()
		{
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(AUTHORIZATION_INFO_RSP_E22) );
		}
		public override string GetER7( HL7ParserOptions options )
		{
			var groupContents = new List<string>();
			if (IVC != null)
			{
				string IVC_er7 = IVC.GetER7( options );
				if (!string.IsNullOrEmpty( IVC_er7 ))
				{
					groupContents.Add( IVC_er7 );
				}
			}
			if (BRANEREX != null)
			{
				string BRANEREX_er7 = BRANEREX.GetER7( options );
				if (!string.IsNullOrEmpty( BRANEREX_er7 ))
				{
					groupContents.Add( BRANEREX_er7 );
				}
			}
			// Each subgroup may already contain several lines joined by carriage returns; they are
			// added as they are, so the output stays flat.
			if (PSL_ITEM_INFO != null && PSL_ITEM_INFO.Length > 0)
			{
				for (int j = 0; j < PSL_ITEM_INFO.Length; j++)
				{
					string PSL_ITEM_INFO_er7 = PSL_ITEM_INFO[j]
						.GetER7( options );
					if (!string.IsNullOrEmpty( PSL_ITEM_INFO_er7 ))
					{
						groupContents.Add( PSL_ITEM_INFO_er7 );
					}
				}
			}
			// Segments are separated by a carriage return with none trailing; an empty group gives
			// an empty string.
			return string.Join( "\r", groupContents.ToArray() );
		}
	}
}
