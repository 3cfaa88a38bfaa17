/*
 * Holds one observation group of an optional ORC segment, an OBR segment and a repeating OBX list,
 * and converts it between ER7 text and typed segments. A parser asks CanConsume whether the next
 * text line starts this group, then calls ConsumeTextSegmentsForGroup to fill the properties from
 * a shared stack of lines. GetER7 writes the same properties back in the same order.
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
	public class STUDY_OBSERVATION_CSU_C11 : AbstractGroup
	{
		/// <summary>
		/// Built once by the static constructor and shared by all instances of this type;
		/// MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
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
		/// OBR
		/// </summary>
		[DataMember]
		[PropertyClassification( "32 OBR", 32 )]
		[HL7Field( HL7Version.v23, 32, HL7Repeat.False, HL7Required.True, "OBR" )]
		public OBR OBR { get; set; }

		/// <summary>
		/// OBX
		/// </summary>
		[DataMember]
		[PropertyClassification( "34 OBX", 34 )]
		[HL7Field( HL7Version.v23, 34, HL7Repeat.True, HL7Required.True, "OBX" )]
		public OBX[] OBX { get; set; }

		#endregion

		/// <summary>
		/// The three reads must stay in ORC, OBR, OBX order, because each one takes lines from the
		/// top of the stack that the previous read left behind.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>( availableData, options, "ORC" );
			this.OBR = this.PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR" );
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
		}

		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			// Checks stop at the first segment that is either required for the version or present
			// at the start of the line, and the answer is whether the line starts with that
			// segment. For example, if ORC is optional and OBR is required, a line starting with
			// OBX fails at the OBR test, so OBX alone does not open this group.
			if( IsRequired( "ORC", options.Version ) || availableData.StartsWith( "ORC", StringComparison.OrdinalIgnoreCase ))
				return availableData.StartsWith( "ORC", StringComparison.OrdinalIgnoreCase );
			if( IsRequired( "OBR", options.Version ) || availableData.StartsWith( "OBR", StringComparison.OrdinalIgnoreCase ))
				return availableData.StartsWith( "OBR", StringComparison.OrdinalIgnoreCase );
			if( IsRequired( "OBX", options.Version ) || availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase ))
				return availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase );
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "STUDY_OBSERVATION";

		static STUDY_OBSERVATION_CSU_C11()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( STUDY_OBSERVATION_CSU_C11 ));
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
			if (this.OBR != null)
			{
				string outLine = this.OBR.GetER7( options );
				if (!String.IsNullOrEmpty( outLine ))
				{
					outputLines.Add( outLine );
				}
			}
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					string outLine = this.OBX[i].GetER7( options );
					if (!String.IsNullOrEmpty( outLine ))
					{
						outputLines.Add( outLine );
					}
				}
			}
			// Lines are joined by carriage returns, with none after the last line; when every
			// property is null or writes nothing, the result is an empty string.
			return String.Join( "\r", outputLines.ToArray() );
		}
	}
}
