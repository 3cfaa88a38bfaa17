/*
 * Holds a pharmacy study group of an optional ORC segment and a repeating nested RX_ADMIN_CSU_C10
 * group, declared for HL7 v23. ConsumeTextSegmentsForGroup pops ORC and then passes the shared
 * stack to the nested group type, and GetER7 writes both back in the same order.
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
	public class STUDY_PHARM_CSU_C10 : AbstractGroup
	{
		/// <summary>
		/// Built once per type by the static constructor and read through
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
		public ORC ORC { get; set; }

		/// <summary>
		/// RX_ADMIN
		/// </summary>
		[DataMember]
		[PropertyClassification( "42 RX_ADMIN", 42 )]
		[HL7Field( HL7Version.v23, 42, HL7Repeat.True, HL7Required.True, "RX_ADMIN_CSU_C10" )]
		public RX_ADMIN_CSU_C10[] RX_ADMIN { get; set; }

		#endregion

		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>( availableData, options, "ORC" );
			// ORC must be taken first, because the nested RX_ADMIN groups continue reading from
			// where ORC left the stack.
			RX_ADMIN = this.ProcessGroupArray<RX_ADMIN_CSU_C10>( availableData, options, "RX_ADMIN" );
		}

		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			if( IsRequired( "ORC", options.Version ) || availableData.StartsWith( "ORC", StringComparison.OrdinalIgnoreCase ))
				return availableData.StartsWith( "ORC", StringComparison.OrdinalIgnoreCase );
			// When ORC is optional and missing, the answer comes from a new RX_ADMIN_CSU_C10 asked
			// about the same line, so this group starts wherever an RX_ADMIN group can start.
			if( IsRequired( "RX_ADMIN", options.Version ) || new RX_ADMIN_CSU_C10().CanConsume( availableData, options ))
				return new RX_ADMIN_CSU_C10().CanConsume( availableData, options );
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "STUDY_PHARM";

		static STUDY_PHARM_CSU_C10()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( STUDY_PHARM_CSU_C10 ));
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
			// Null or empty RX_ADMIN arrays add nothing; each group's non-empty text is kept in
			// array order.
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
			// Carriage returns separate the lines, and an empty group gives an empty string.
			return String.Join( "\r", outputLines.ToArray() );
		}
	}
}
