/*
 * Holds the patient part of an OML_O39 message as segment objects and nested visit and insurance
 * groups, declared for v27, v28 and v281. CanConsume scans the members in parse order and stops at
 * the first that matches or is reported required. ConsumeTextSegmentsForGroup reads from a shared
 * line stack in that order, and GetER7 writes the members back in the same order. The required map
 * is static, built once and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Members without DataMember are left out of data contract serialisation; the HL7Field
	/// attributes carry per-version position, repeat and required flags.
	/// </summary>
	[DataContract]
	public class PATIENT_OML_O39 : AbstractGroup
	{
		// This map is used on startup to set up whether a given segment is required for the group in the given version.
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// PID is the only member flagged required, and it is at position 6 in each listed version.
		/// </summary>
		[DataMember][PropertyClassification("6 PID", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; } //Required

        [DataMember][PropertyClassification("7 PD1", 7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// PRT sits third here, right after PD1, in parsing, CanConsume and output alike.
        /// </summary>
        [DataMember][PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        [DataMember][PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember][PropertyClassification("10 NK1", 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// The repeat flag is True for v27 and v281 but False for v28, while the property is an
        /// array throughout.
        /// </summary>
        [DataMember][PropertyClassification("11 PATIENT_VISIT", 11)]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OML_O39")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OML_O39")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OML_O39")]
        public PATIENT_VISIT_OML_O39[] PATIENT_VISIT { get; set; }

        [DataMember][PropertyClassification("16 INSURANCE", 16)]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OML_O39")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_OML_O39")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_OML_O39")]
        public INSURANCE_OML_O39[] INSURANCE { get; set; }

        [DataMember][PropertyClassification("21 GT1", 21)]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "GT1")]
        public GT1 GT1 { get; set; }

        [DataMember][PropertyClassification("22 AL1", 22)]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// ARV is declared only for v28 and v281; for v27 no attribute covers it.
        /// </summary>
        [DataMember][PropertyClassification("11 ARV", 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

		/// <summary>
		/// Every call shares one stack, so this line order is the order segment types are sought;
		/// CanConsume and GetER7 follow the same order and must stay in step with it.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
			PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
			PRT = PopSegmentParseAndCheckRequiredArray<PRT>( availableData, options, "PRT" );
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
			NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
			// The nested groups go through ProcessGroupArray; "PATIENT_VISIT" and "INSURANCE" are
			// also the keys CanConsume passes to IsRequired.
			PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_OML_O39>( availableData, options, "PATIENT_VISIT" );
			INSURANCE = ProcessGroupArray<INSURANCE_OML_O39>( availableData, options, "INSURANCE" );
			GT1 = PopSegmentParseAndCheckRequired<GT1>( availableData, options, "GT1" );
			AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
            ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}


		/// <summary>
		/// Each check either answers or passes to the next: a required member ends the scan with
		/// its match result, and an optional one ends it only on a match. With PID required,
		/// "PRT|x" gives false, since PRT is never reached.
		/// </summary>
		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			bool thisConsume;
			
			// Compares just the first three characters, case-insensitively; a null line makes
			// StartsWith throw.
			thisConsume = availableData.StartsWith( "PID", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("PID", options.Version) || thisConsume)
			{
				return thisConsume;
			}
			thisConsume = availableData.StartsWith( "PD1", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("PD1", options.Version) || thisConsume)
			{
				return thisConsume;
			}
			thisConsume = availableData.StartsWith( "PRT", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("PRT", options.Version) || thisConsume)
			{
				return thisConsume;
			}
			thisConsume = availableData.StartsWith( "NTE", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("NTE", options.Version) || thisConsume)
			{
				return thisConsume;
			}
			thisConsume = availableData.StartsWith( "NK1", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("NK1", options.Version) || thisConsume)
			{
				return thisConsume;
			}
			// A throwaway visit group answers whether the line could begin a visit.
			thisConsume = new PATIENT_VISIT_OML_O39().CanConsume( availableData, options );
			if (IsRequired("PATIENT_VISIT", options.Version) || thisConsume)
			{
				return thisConsume;
			}
			thisConsume = new INSURANCE_OML_O39().CanConsume( availableData, options );
			if (IsRequired("INSURANCE", options.Version) || thisConsume)
			{
				return thisConsume;
			}
			thisConsume = availableData.StartsWith( "GT1", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("GT1", options.Version) || thisConsume)
			{
				return thisConsume;
			}
			thisConsume = availableData.StartsWith( "AL1", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("AL1", options.Version) || thisConsume)
			{
				return thisConsume;
			}
            thisConsume = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ARV", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            // No member matched and none was required, so the line is not part of this group.
            return false;
		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Fills the shared map once, before any instance can read it through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PATIENT_OML_O39()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PATIENT_OML_O39 ) );
		}

		/// <summary>
		/// Appends each set member's non-empty text in the parse order, looping over arrays element
		/// by element, and skips null members so that no blank lines appear.
		/// </summary>
		public override string GetER7( HL7ParserOptions options )
		{
			List<string> stringsToConcat = new List<string>();
			if( null != PID )
			{
				string appendableString = PID.GetER7( options );
				if (!string.IsNullOrEmpty(appendableString))
				{
					stringsToConcat.Add(appendableString);
				}
			}
			if( null != PD1 )
			{
				string appendableString = PD1.GetER7( options );
				if (!string.IsNullOrEmpty(appendableString))
				{
					stringsToConcat.Add(appendableString);
				}
			}
			if( null != PRT )
			{
				if( PRT.Length > 0 )
				{
					for( int i = 0; i < PRT.Length; i++ )
					{
						string appendableString = PRT[i].GetER7( options );
						if (!string.IsNullOrEmpty(appendableString))
						{
							stringsToConcat.Add(appendableString);
						}
					}
				}
			}
			if( null != NTE )
			{
				if( NTE.Length > 0 )
				{
					for( int i = 0; i < NTE.Length; i++ )
					{
						string appendableString = NTE[i].GetER7( options );
						if (!string.IsNullOrEmpty(appendableString))
						{
							stringsToConcat.Add(appendableString);
						}
					}
				}
			}
			if( null != NK1 )
			{
				if( NK1.Length > 0 )
				{
					for( int i = 0; i < NK1.Length; i++ )
					{
						string appendableString = NK1[i].GetER7( options );
						if (!string.IsNullOrEmpty(appendableString))
						{
							stringsToConcat.Add(appendableString);
						}
					}
				}
			}
			if( null != this.PATIENT_VISIT )
			{
				if( this.PATIENT_VISIT.Length > 0 )
				{
					for( int i = 0; i < this.PATIENT_VISIT.Length; i++ )
					{
						string appendableString = this.PATIENT_VISIT[i].GetER7( options );
						if (!string.IsNullOrEmpty(appendableString))
						{
							stringsToConcat.Add(appendableString);
						}
					}
				}
			}
			if( null != this.INSURANCE )
			{
				if( this.INSURANCE.Length > 0 )
				{
					for( int i = 0; i < this.INSURANCE.Length; i++ )
					{
						string appendableString = this.INSURANCE[i].GetER7( options );
						if (!string.IsNullOrEmpty(appendableString))
						{
							stringsToConcat.Add(appendableString);
						}
					}
				}
			}
			if( null != GT1 )
			{
				string appendableString = GT1.GetER7( options );
				if (!string.IsNullOrEmpty(appendableString))
				{
					stringsToConcat.Add(appendableString);
				}
			}
			if( null != AL1 )
			{
				if( AL1.Length > 0 )
				{
					for( int i = 0; i < AL1.Length; i++ )
					{
						string appendableString = AL1[i].GetER7( options );
						if (!string.IsNullOrEmpty(appendableString))
						{
							stringsToConcat.Add(appendableString);
						}
					}
				}
			}
			if( null != ARV )
			{
				if( ARV.Length > 0 )
				{
					for( int i = 0; i < ARV.Length; i++ )
					{
						string appendableString = ARV[i].GetER7( options );
						if (!string.IsNullOrEmpty(appendableString))
						{
							stringsToConcat.Add(appendableString);
						}
					}
				}
			}

			// For example PID text "PID|1" and PRT elements "PRT|a" and "PRT|b", with all else
			// null, give "PID|1\rPRT|a\rPRT|b".
			return String.Join( "\r", stringsToConcat.ToArray() );
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}
	}
}
