/*
 * Models a pharmacy study group of an optional ORC segment followed by a repeating nested
 * RX_ADMIN_CSU_C09 group, with positions and required flags declared separately for each HL7
 * version. Parsing pops ORC from the shared line stack and then hands the stack to the nested
 * group type for RX_ADMIN; GetER7 writes ORC and then each nested group. The static map of
 * required segments is built once and given to the base class.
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
	public class STUDY_PHARM_CSU_C09 : AbstractGroup
	{
		/// <summary>
		/// One map per type, filled in the static constructor and exposed through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		#region Segment Properties

		/// <summary>
		/// ORC
		/// </summary>
		[DataMember]
		[PropertyClassification( "30 ORC", 30 )]
		[HL7Field( HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "ORC" )]
		[HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		/// <summary>
		/// RX_ADMIN
		/// </summary>
		[DataMember]
		[PropertyClassification( "42 RX_ADMIN", 42 )]
		[HL7Field( HL7Version.v23, 42, HL7Repeat.True, HL7Required.True, "RX_ADMIN_CSU_C09" )]
		[HL7Field(HL7Version.v231, 40, HL7Repeat.True, HL7Required.True, "RX_ADMIN_CSU_C09")]
		[HL7Field(HL7Version.v24, 40, HL7Repeat.True, HL7Required.True, "RX_ADMIN_CSU_C09")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "RX_ADMIN_CSU_C09")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "RX_ADMIN_CSU_C09")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.True, "RX_ADMIN_CSU_C09")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.True, "RX_ADMIN_CSU_C09")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "RX_ADMIN_CSU_C09")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.True, "RX_ADMIN_CSU_C09")]
		public RX_ADMIN_CSU_C09[] RX_ADMIN { get; set; }

		#endregion

		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			// ORC comes off the stack first, and the rest of the stack goes to the repeating
			// RX_ADMIN group, which reads segments with its own rules.
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>( availableData, options, "ORC" );
			RX_ADMIN = this.ProcessGroupArray<RX_ADMIN_CSU_C09>( availableData, options, "RX_ADMIN" );
		}

		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			if( IsRequired( "ORC", options.Version ) || availableData.StartsWith( "ORC", StringComparison.OrdinalIgnoreCase ))
				return availableData.StartsWith( "ORC", StringComparison.OrdinalIgnoreCase );
			// The nested group decides whether it can start at this line. A new RX_ADMIN_CSU_C09
			// is created for each of the two calls, so the decision depends only on the line and
			// the options, not on any parsed state.
			if( IsRequired( "RX_ADMIN", options.Version ) || new RX_ADMIN_CSU_C09().CanConsume( availableData, options ))
				return new RX_ADMIN_CSU_C09().CanConsume( availableData, options );
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "STUDY_PHARM";

		static STUDY_PHARM_CSU_C09()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( STUDY_PHARM_CSU_C09 ));
		}

		public override string GetER7( HL7ParserOptions options )
		{
			List<string> outputLines = new List<string>();
			if (this.ORC != null)
			{
				string outLine = this.ORC.GetER7( options );
				if (!String.IsNullOrEmpty( outLine ))
				{
					outputLines.Add( outLine );
				}
			}
			// Each nested group writes its whole block as one string; empty results are dropped,
			// so the order of the RX_ADMIN array is kept in the output.
			if (RX_ADMIN != null && RX_ADMIN.Length > 0)
			{
				for (int i = 0; i < RX_ADMIN.Length; i++)
				{
					string outLine = RX_ADMIN[i].GetER7( options );
					if (!String.IsNullOrEmpty( outLine ))
					{
						outputLines.Add( outLine );
					}
				}
			}
			// Joins with carriage returns and adds no final separator; if ORC and every RX_ADMIN
			// are missing, the result is an empty string.
			return String.Join( "\r", outputLines.ToArray() );
		}
	}
}
