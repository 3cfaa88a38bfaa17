/*
 * Holds one OBSERVATION_REQUEST group of the OML_O39 structure, defined here only for HL7 v27, v28
 * and v281. It carries an OBR, a TCD and a CTD segment, repeating NTE, PRT and DG1 segments, and
 * repeating OBSERVATION and SPECIMEN_SHIPMENT child groups. ConsumeTextSegmentsForGroup,
 * CanConsume and GetER7 all visit the members in one shared order, with CTD placed between PRT and
 * DG1. Required flags per version live in a static map built once by the static constructor and
 * handed to the base class.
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
	public class OBSERVATION_REQUEST_OML_O39 : AbstractGroup
	{
		private static Dictionary< string, bool > SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// OBR is the one member marked required, in each of the three versions.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"32 OBR"	,	32	)	]
		[HL7Field(	HL7Version.v27	,	32	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v28	,	33	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		[HL7Field(	HL7Version.v281	,	33	,	HL7Repeat.False	,	HL7Required.True	,	"OBR"	)	]
		public  OBR OBR { get; set; }

		[DataMember]
		[PropertyClassification(	"33 TCD"	,	33	)	]
		[HL7Field(	HL7Version.v27	,	33	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v28	,	34	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		[HL7Field(	HL7Version.v281	,	34	,	HL7Repeat.False	,	HL7Required.False	,	"TCD"	)	]
		public  TCD TCD { get; set; }

		[DataMember]
		[PropertyClassification(	"4 NTE"	,	4	)	]
		[HL7Field(	HL7Version.v27	,	4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE"	)	]
		[HL7Field(	HL7Version.v28	,	4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE"	)	]
		[HL7Field(	HL7Version.v281	,	4	,	HL7Repeat.True	,	HL7Required.False	,	"NTE"	)	]
		public  NTE[] NTE { get; set; }

		/// <summary>
		/// PRT keeps the number 8 in all three versions, while OBR, TCD, CTD, DG1 and both child
		/// groups each go up by one from v27 to v28.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"8 PRT"	,	8	)	]
		[HL7Field(	HL7Version.v27	,	8	,	HL7Repeat.True	,	HL7Required.False	,	"PRT"	)	]
		[HL7Field(	HL7Version.v28	,	8	,	HL7Repeat.True	,	HL7Required.False	,	"PRT"	)	]
		[HL7Field(	HL7Version.v281	,	8	,	HL7Repeat.True	,	HL7Required.False	,	"PRT"	)	]
		public  PRT[] PRT { get; set; }

		/// <summary>
		/// A single optional segment, so it is parsed with the non-array pop and written only when
		/// not null.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"36 CTD"	,	36	)	]
		[HL7Field(	HL7Version.v27	,	36	,	HL7Repeat.False	,	HL7Required.False	,	"CTD"	)	]
		[HL7Field(	HL7Version.v28	,	37	,	HL7Repeat.False	,	HL7Required.False	,	"CTD"	)	]
		[HL7Field(	HL7Version.v281	,	37	,	HL7Repeat.False	,	HL7Required.False	,	"CTD"	)	]
		public  CTD CTD { get; set; }

		[DataMember]
		[PropertyClassification(	"37 DG1"	,	37	)	]
		[HL7Field(	HL7Version.v27	,	37	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v28	,	38	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		[HL7Field(	HL7Version.v281	,	38	,	HL7Repeat.True	,	HL7Required.False	,	"DG1"	)	]
		public  DG1[] DG1 { get; set; }

		[DataMember]
		[PropertyClassification(	"38 OBSERVATION"	,	38	)	]
		[HL7Field(	HL7Version.v27	,	38	,	HL7Repeat.True	,	HL7Required.False	,	"OBSERVATION_OML_O39"	)	]
		[HL7Field(	HL7Version.v28	,	39	,	HL7Repeat.True	,	HL7Required.False	,	"OBSERVATION_OML_O39"	)	]
		[HL7Field(	HL7Version.v281	,	39	,	HL7Repeat.True	,	HL7Required.False	,	"OBSERVATION_OML_O39"	)	]
		public  OBSERVATION_OML_O39[] OBSERVATION { get; set; }

		/// <summary>
		/// Each element is a whole SPECIMEN_SHIPMENT_OML_O39 child group, filled by
		/// ProcessGroupArray.
		/// </summary>
		[DataMember]
		[PropertyClassification(	"44 SPECIMEN_SHIPMENT"	,	44	)	]
		[HL7Field(	HL7Version.v27	,	44	,	HL7Repeat.True	,	HL7Required.False	,	"SPECIMEN_SHIPMENT_OML_O39"	)	]
		[HL7Field(	HL7Version.v28	,	45	,	HL7Repeat.True	,	HL7Required.False	,	"SPECIMEN_SHIPMENT_OML_O39"	)	]
		[HL7Field(	HL7Version.v281	,	45	,	HL7Repeat.True	,	HL7Required.False	,	"SPECIMEN_SHIPMENT_OML_O39"	)	]
		public  SPECIMEN_SHIPMENT_OML_O39[] SPECIMEN_SHIPMENT { get; set; }

		/// <summary>
		/// The eight calls run in member order, and each takes only from what earlier calls left on
		/// top of availableData; this order fixes where each kind of segment may appear inside the
		/// group.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack< String > availableData,
			HL7ParserOptions options )
		{
			this.OBR = this.PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR" );
			this.TCD = this.PopSegmentParseAndCheckRequired<TCD>( availableData, options, "TCD" );
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>( availableData, options, "PRT" );
			this.CTD = this.PopSegmentParseAndCheckRequired<CTD>( availableData, options, "CTD" );
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
			OBSERVATION = this.ProcessGroupArray< OBSERVATION_OML_O39 >( availableData, options, "OBSERVATION" );
			SPECIMEN_SHIPMENT = this.ProcessGroupArray< SPECIMEN_SHIPMENT_OML_O39 >( availableData, options, "SPECIMEN_SHIPMENT" );
		}

		/// <summary>
		/// The first member that is required for options.Version, or that the line matches, decides
		/// the answer. Because OBR is marked required in every listed version, a later member such
		/// as PRT, CTD or SPECIMEN_SHIPMENT is only tested when IsRequired reports OBR as not
		/// required for the version in use.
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
			bool isPRT =  availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("PRT", options.Version ) || isPRT )
				return isPRT;
			bool isCTD =  availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("CTD", options.Version ) || isCTD )
				return isCTD;
			bool isDG1 =  availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase );
			if( IsRequired("DG1", options.Version ) || isDG1 )
				return isDG1;
			// Child groups answer through their own CanConsume on a throwaway instance, since the
			// choice depends on their own first members.
			OBSERVATION_OML_O39 OBSERVATION = new OBSERVATION_OML_O39();
			bool OBSERVATIONCanConsume = OBSERVATION.CanConsume(availableData, options);
			if( IsRequired("OBSERVATION", options.Version ) || OBSERVATIONCanConsume )
				return OBSERVATIONCanConsume;
			SPECIMEN_SHIPMENT_OML_O39 SPECIMEN_SHIPMENT = new SPECIMEN_SHIPMENT_OML_O39();
			bool SPECIMEN_SHIPMENTCanConsume = SPECIMEN_SHIPMENT.CanConsume(availableData, options);
			if( IsRequired("SPECIMEN_SHIPMENT", options.Version ) || SPECIMEN_SHIPMENTCanConsume )
				return SPECIMEN_SHIPMENTCanConsume;
			// Reached only when no member matched the line and none was required.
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
		static OBSERVATION_REQUEST_OML_O39() 
		{
			SEGMENT_VERSION_REQUIRED_MAP =  new Dictionary< String, bool >();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( OBSERVATION_REQUEST_OML_O39 ) );
		}
		
		/// <summary>
		/// Builds the text in parse order, skipping null members, empty arrays and empty pieces.
		/// Example: an OBR, two NTE and one DG1 give four entries, joined by three carriage
		/// returns.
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
			if((this.PRT != null) && this.PRT.Length > 0) 
			{
				for(int i01=0; i01 < this.PRT.Length; i01++)
				{
					string temp = this.PRT[i01].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			if(this.CTD != null)
			{
				string tempCTD = this.CTD.GetER7(options);
				if(!string.IsNullOrEmpty(tempCTD))
				{
					sb.Add(tempCTD);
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
			if((OBSERVATION != null) && OBSERVATION.Length > 0) 
			{
				for(int i04=0; i04 < OBSERVATION.Length; i04++)
				{
					string temp = OBSERVATION[i04].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			// Each shipment group returns its own joined text, which is added as one entry.
			if((SPECIMEN_SHIPMENT != null) && SPECIMEN_SHIPMENT.Length > 0) 
			{
				for(int i05=0; i05 < SPECIMEN_SHIPMENT.Length; i05++)
				{
					string temp = SPECIMEN_SHIPMENT[i05].GetER7(options);
					if(!string.IsNullOrEmpty(temp))
					{
						sb.Add(temp);
					}
				}
			}
			// No carriage return follows the last entry.
			return string.Join("\r", sb.ToArray());
		}
	}
}
