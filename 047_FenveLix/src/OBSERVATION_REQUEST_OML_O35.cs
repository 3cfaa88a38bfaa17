/*
 * Holds one OBSERVATION_REQUEST group of the OML_O35 structure: an OBR and a TCD segment,
 * repeating NTE and DG1 segments, and repeating OBSERVATION and PRIOR_RESULT child groups. Parsing
 * is split between two methods the AbstractGroup base calls. CanConsume judges from one segment
 * line whether this group can start there. ConsumeTextSegmentsForGroup then fills the members from
 * a stack of segment strings in a fixed order. GetER7 writes the members back out in that same
 * order, and per-version required flags come from one static map built once for the type.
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
	public class OBSERVATION_REQUEST_OML_O35 : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; the base class
		/// reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary< string, bool > SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Each HL7Field entry gives, for one HL7 version, a number, whether the member repeats,
		/// whether it is required, and its type name. OBR is marked required in all six listed
		/// versions, and its number moves from 33 under v25 to 41 under v28.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"33 OBR"	,	33	)	]
		[HL7Field(	HL7Version.v25	,	33	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v251	,	33	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v26	,	34	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v27	,	40	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v28	,	41	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v281	,	41	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		public  OBR OBR { get; set; }

		[DataMember]
		[PropertyClassification(	"34 TCD"	,	34	)	]
		[HL7Field(	HL7Version.v25	,	34	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v251	,	34	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v26	,	35	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v27	,	41	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v28	,	42	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v281	,	42	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		public  TCD TCD { get; set; }

		/// <summary>
		/// Repeating members are arrays; GetER7 writes nothing for either a null or a zero-length
		/// array.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"3 NTE"	,	3	)	]
		[HL7Field(	HL7Version.v25	,	3	,	HL7Repeat.True	,	HL7Required.False	,	"NTE"	)	]
		[HL7Field(	HL7Version.v251	,	3	,	HL7Repeat.True	,	HL7Required.False	,	"NTE"	)	]
		[HL7Field(	HL7Version.v26	,	4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE"	)	]
		[HL7Field(	HL7Version.v27	,	4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE"	)	]
		[HL7Field(	HL7Version.v28	,	4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE"	)	]
		[HL7Field(	HL7Version.v281	,	4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE"	)	]
		public  NTE[] NTE { get; set; }

		[DataMember]
		[PropertyClassification(	"36 DG1"	,	36	)	]
		[HL7Field(	HL7Version.v25	,	36	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v251	,	36	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v26	,	38	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v27	,	44	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v28	,	45	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v281	,	45	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		public  DG1[] DG1 { get; set; }

		/// <summary>
		/// Each element is a whole OBSERVATION_OML_O35 child group rather than one segment, so it
		/// is filled by ProcessGroupArray instead of a segment pop.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"37 OBSERVATION"	,	37	)	]
		[HL7Field(	HL7Version.v25	,	37	,	HL7Repeat.True	,	HL7Required.False	,	"OBSERVATION_OML_O35"	)	]
		[HL7Field(	HL7Version.v251	,	37	,	HL7Repeat.True	,	HL7Required.False	,	"OBSERVATION_OML_O35"	)	]
		[HL7Field(	HL7Version.v26	,	39	,	HL7Repeat.True	,	HL7Required.False	,	"OBSERVATION_OML_O35"	)	]
		[HL7Field(	HL7Version.v27	,	45	,	HL7Repeat.True	,	HL7Required.False	,	"OBSERVATION_OML_O35"	)	]
		[HL7Field(	HL7Version.v28	,	46	,	HL7Repeat.True	,	HL7Required.False	,	"OBSERVATION_OML_O35"	)	]
		[HL7Field(	HL7Version.v281	,	46	,	HL7Repeat.True	,	HL7Required.False	,	"OBSERVATION_OML_O35"	)	]
		public  OBSERVATION_OML_O35[] OBSERVATION { get; set; }

		[DataMember]
		[PropertyClassification(	"42 PRIOR_RESULT"	,	42	)	]
		[HL7Field(	HL7Version.v25	,	42	,	HL7Repeat.True	,	HL7Required.False	,	"PRIOR_RESULT_OML_O35"	)	]
		[HL7Field(	HL7Version.v251	,	42	,	HL7Repeat.True	,	HL7Required.False	,	"PRIOR_RESULT_OML_O35"	)	]
		[HL7Field(	HL7Version.v26	,	44	,	HL7Repeat.True	,	HL7Required.False	,	"PRIOR_RESULT_OML_O35"	)	]
		[HL7Field(	HL7Version.v27	,	51	,	HL7Repeat.True	,	HL7Required.False	,	"PRIOR_RESULT_OML_O35"	)	]
		[HL7Field(	HL7Version.v28	,	52	,	HL7Repeat.True	,	HL7Required.False	,	"PRIOR_RESULT_OML_O35"	)	]
		[HL7Field(	HL7Version.v281	,	52	,	HL7Repeat.True	,	HL7Required.False	,	"PRIOR_RESULT_OML_O35"	)	]
		public  PRIOR_RESULT_OML_O35[] PRIOR_RESULT { get; set; }

		/// <summary>
		/// Fills the members by taking from the top of availableData, in the order OBR, TCD, NTE,
		/// DG1, then the two child groups. Each call sees only what the earlier calls left on the
		/// stack, so reordering the calls changes which member receives which segment.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack< String > availableData,
			HL7ParserOptions options )
		{
			this.OBR = this.PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR" );
			this.TCD = this.PopSegmentParseAndCheckRequired<TCD>( availableData, options, "TCD" );
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
			OBSERVATION = this.ProcessGroupArray< OBSERVATION_OML_O35 >( availableData, options, "OBSERVATION" );
			PRIOR_RESULT = this.ProcessGroupArray< PRIOR_RESULT_OML_O35 >( availableData, options, "PRIOR_RESULT" );
		}

		/// <summary>
		/// Walks the members in parse order. At the first member that is required for
		/// options.Version or that the line matches, it returns whether the line matches; optional
		/// members that do not match are passed over. Example: with OBR required, "OBR|1|..."
		/// returns true at the first check, while "NTE|1" returns false there and never reaches the
		/// NTE test. The prefix test ignores case.
		/// </summary>
		internal override bool CanConsume( string availableData,
			HL7ParserOptions options )
		{
			bool isOBR =  availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("OBR", options.Version ) || isOBR )
				return isOBR;
			bool isTCD =  availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("TCD", options.Version ) || isTCD )
				return isTCD;
			bool isNTE =  availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("NTE", options.Version ) || isNTE )
				return isNTE;
			bool isDG1 =  availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("DG1", options.Version ) || isDG1 )
				return isDG1;
			// A new, empty child group is built only to ask its CanConsume about the line and is
			// then dropped.
			OBSERVATION_OML_O35 OBSERVATION = new OBSERVATION_OML_O35();
			bool OBSERVATIONCanConsume = OBSERVATION.CanConsume(availableData, options);
			if( IsRequired("OBSERVATION", options.Version ) || OBSERVATIONCanConsume )
				return OBSERVATIONCanConsume;
			PRIOR_RESULT_OML_O35 PRIOR_RESULT = new PRIOR_RESULT_OML_O35();
			bool PRIOR_RESULTCanConsume = PRIOR_RESULT.CanConsume(availableData, options);
			if( IsRequired("PRIOR_RESULT", options.Version ) || PRIOR_RESULTCanConsume )
				return PRIOR_RESULTCanConsume;
			return false;
		}

		protected  override  Dictionary< String, bool > MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// The OML_O39 and OPL_O37 groups return this same name, so it does not tell the three
		/// structures apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "OBSERVATION_REQUEST";
			}
		}

		static OBSERVATION_REQUEST_OML_O35() 
		{
			SEGMENT_VERSION_REQUIRED_MAP =  new Dictionary< String, bool >();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( OBSERVATION_REQUEST_OML_O35 ) );
		}
		
		/// <summary>
		/// Each present member supplies its own text in parse order. Null members, empty arrays and
		/// pieces that come back null or empty are left out, so no blank entry lands between
		/// segments, and a group with nothing set yields an empty string.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			var sb = new List<string>();
			if(this.OBR != null)
			{
				string tempOBR = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(tempOBR))
				{
					sb.Add(tempOBR);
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
			if((this.NTE != null) && this.NTE.Length > 0) 
			{
				for(int i00=0; i00 < this.NTE.Length; i00++)
				{
					string temp = this.NTE[i00].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			if((this.DG1 != null) && this.DG1.Length > 0) 
			{
				for(int i01=0; i01 < this.DG1.Length; i01++)
				{
					string temp = this.DG1[i01].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			if((OBSERVATION != null) && OBSERVATION.Length > 0) 
			{
				for(int i02=0; i02 < OBSERVATION.Length; i02++)
				{
					string temp = OBSERVATION[i02].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			if((PRIOR_RESULT != null) && PRIOR_RESULT.Length > 0) 
			{
				for(int i03=0; i03 < PRIOR_RESULT.Length; i03++)
				{
					string temp = PRIOR_RESULT[i03].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			// Carriage returns go only between entries, none after the last; a child group's entry
			// may itself already hold several segments.
			return string.Join("\r", sb.ToArray());
		}
	}
}
