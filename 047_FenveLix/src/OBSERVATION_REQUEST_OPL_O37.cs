/*
 * Holds one OBSERVATION_REQUEST group of the OPL_O37 structure: ORC and OBR segments, repeating
 * ROL segments, a repeating TIMING child group, a TCD segment, and repeating DG1 and OBX segments.
 * The child group sits in the middle of the order, between ROL and TCD, and
 * ConsumeTextSegmentsForGroup, CanConsume and GetER7 all keep that same order. Required flags per
 * HL7 version come from a static map built once by the static constructor and handed to the base
 * class.
 */
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using WelriFen;
using TorveNor.Design.Properties;
using TorveNor;
using System.Collections.Generic;
using System.Linq;
using System;

namespace FenveLix
{
	[DataContract]
	public class OBSERVATION_REQUEST_OPL_O37 : AbstractGroup
	{
		private static Dictionary< string, bool > SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// ORC is marked required in every listed version, so it is the first member CanConsume
		/// checks.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"31 ORC"	,	31	)	]
		[HL7Field(	HL7Version.v26	,	31	,	HL7Repeat.False	,	HL7Required.True	,	"ORC"	)	]
		[HL7Field(	HL7Version.v27	,	41	,	HL7Repeat.False	,	HL7Required.True	,	"ORC"	)	]
		[HL7Field(	HL7Version.v28	,	42	,	HL7Repeat.False	,	HL7Required.True	,	"ORC"	)	]
		[HL7Field(	HL7Version.v281	,	42	,	HL7Repeat.False	,	HL7Required.True	,	"ORC"	)	]
		public  ORC ORC { get; set; }

		[DataMember]
		[PropertyClassification(	"32 OBR"	,	32	)	]
		[HL7Field(	HL7Version.v26	,	32	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v27	,	42	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v28	,	44	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v281	,	44	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		public  OBR OBR { get; set; }

		/// <summary>
		/// ROL has an entry only for v26, where it is marked repeating and required; the other
		/// versions have no entry for it.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"5 ROL"	,	5	)	]
		[HL7Field(	HL7Version.v26	,	5	,	HL7Repeat.True	,	HL7Required.True	,	"ROL"	)	]
		public  ROL[] ROL { get; set; }

		/// <summary>
		/// Each element is a whole TIMING_OPL_O37 child group, filled by ProcessGroupArray between
		/// the ROL and TCD pops.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"34 TIMING"	,	34	)	]
		[HL7Field(	HL7Version.v26	,	34	,	HL7Repeat.True	,	HL7Required.False	,	"TIMING_OPL_O37"	)	]
		[HL7Field(	HL7Version.v27	,	44	,	HL7Repeat.True	,	HL7Required.False	,	"TIMING_OPL_O37"	)	]
		[HL7Field(	HL7Version.v28	,	46	,	HL7Repeat.True	,	HL7Required.False	,	"TIMING_OPL_O37"	)	]
		[HL7Field(	HL7Version.v281	,	46	,	HL7Repeat.True	,	HL7Required.False	,	"TIMING_OPL_O37"	)	]
		public  TIMING_OPL_O37[] TIMING { get; set; }

		[DataMember]
		[PropertyClassification(	"38 TCD"	,	38	)	]
		[HL7Field(	HL7Version.v26	,	38	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v27	,	48	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v28	,	50	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v281	,	50	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		public  TCD TCD { get; set; }

		[DataMember]
		[PropertyClassification(	"39 DG1"	,	39	)	]
		[HL7Field(	HL7Version.v26	,	39	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v27	,	49	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v28	,	51	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v281	,	51	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		public  DG1[] DG1 { get; set; }

		/// <summary>
		/// Marked repeating and optional under v26 but non-repeating and required under v27, v28
		/// and v281; the property is an array and is parsed with the array pop in every version.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"15 OBX"	,	15	)	]
		[HL7Field(	HL7Version.v26	,	15	,	HL7Repeat.True	,	HL7Required.False	,	"OBX"	)	]
		[HL7Field(	HL7Version.v27	,	17	,	HL7Repeat.False	,	HL7Required.True	,	"OBX"	)	]
		[HL7Field(	HL7Version.v28	,	18	,	HL7Repeat.False	,	HL7Required.True	,	"OBX"	)	]
		[HL7Field(	HL7Version.v281	,	18	,	HL7Repeat.False	,	HL7Required.True	,	"OBX"	)	]
		public  OBX[] OBX { get; set; }

		/// <summary>
		/// Takes from the top of availableData in the fixed order ORC, OBR, ROL, TIMING, TCD, DG1,
		/// OBX. Each call sees only what earlier calls left, so the TIMING groups are read after
		/// the ROL segments and before TCD.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack< String > availableData,
			HL7ParserOptions options )
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>( availableData, options, "ORC" );
			this.OBR = this.PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR" );
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
			TIMING = this.ProcessGroupArray< TIMING_OPL_O37 >( availableData, options, "TIMING" );
			this.TCD = this.PopSegmentParseAndCheckRequired<TCD>( availableData, options, "TCD" );
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
		}

		/// <summary>
		/// The first member that is required for options.Version, or that the line matches, decides
		/// the answer. With ORC required, "ORC|NW|..." returns true, while "OBR|1|..." returns
		/// false at the ORC check and never reaches the OBR test.
		/// </summary>
		internal override bool CanConsume( string availableData,
			HL7ParserOptions options )
		{
			bool isORC =  availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("ORC", options.Version ) || isORC )
				return isORC;
			bool isOBR =  availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("OBR", options.Version ) || isOBR )
				return isOBR;
			bool isROL =  availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("ROL", options.Version ) || isROL )
				return isROL;
			// A throwaway TIMING group answers through its own CanConsume; it is asked only when
			// ORC, OBR and ROL were all optional and did not match.
			TIMING_OPL_O37 TIMING = new TIMING_OPL_O37();
			bool TIMINGCanConsume = TIMING.CanConsume(availableData, options);
			if( IsRequired("TIMING", options.Version ) || TIMINGCanConsume )
				return TIMINGCanConsume;
			bool isTCD =  availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("TCD", options.Version ) || isTCD )
				return isTCD;
			bool isDG1 =  availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("DG1", options.Version ) || isDG1 )
				return isDG1;
			bool isOBX =  availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("OBX", options.Version ) || isOBX )
				return isOBX;
			return false;
		}

		protected  override  Dictionary< String, bool > MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "OBSERVATION_REQUEST";
			}
		}

		/// <summary>
		/// Runs once before the type is first used and fills the shared map from this type.
		/// </summary>
		static OBSERVATION_REQUEST_OPL_O37() 
		{
			SEGMENT_VERSION_REQUIRED_MAP =  new Dictionary< String, bool >();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( OBSERVATION_REQUEST_OPL_O37 ) );
		}
		
		/// <summary>
		/// Writes the members in parse order and skips null members, empty arrays and pieces that
		/// come back null or empty, so TIMING text falls between the ROL and TCD segments.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			var sb = new List<string>();
			if(this.ORC != null)
			{
				string tempORC = this.ORC.GetER7(options);
				if(!string.IsNullOrEmpty(tempORC))
				{
					sb.Add(tempORC);
				}
			}
			if(this.OBR != null)
			{
				string tempOBR = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(tempOBR))
				{
					sb.Add(tempOBR);
				}
			}
			if((this.ROL != null) && this.ROL.Length > 0) 
			{
				for(int i00=0; i00 < this.ROL.Length; i00++)
				{
					string temp = this.ROL[i00].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			if((TIMING != null) && TIMING.Length > 0) 
			{
				for(int i01=0; i01 < TIMING.Length; i01++)
				{
					string temp = TIMING[i01].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			if(this.TCD != null)
			{
				string tempTCD = this.TCD.GetER7(options);
				if(!string.IsNullOrEmpty(tempTCD))
				{
					sb.Add(tempTCD);
				}
			}
			if((this.DG1 != null) && this.DG1.Length > 0) 
			{
				for(int i03=0; i03 < this.DG1.Length; i03++)
				{
					string temp = this.DG1[i03].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			if((this.OBX != null) && this.OBX.Length > 0) 
			{
				for(int i04=0; i04 < this.OBX.Length; i04++)
				{
					string temp = this.OBX[i04].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			// Joins the entries with carriage returns between them only; a group with nothing set
			// yields an empty string.
			return string.Join("\r", sb.ToArray());
		}
	}
}
