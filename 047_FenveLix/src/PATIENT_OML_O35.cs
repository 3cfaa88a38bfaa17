/*
 * Holds the patient part of an OML_O35 message as typed segment objects plus nested visit and
 * insurance groups, and converts it between that form and carriage-return-separated text.
 * CanConsume tries the members in a fixed order and stops at the first one that either matches the
 * line or is reported required for the parser's version. ConsumeTextSegmentsForGroup fills the
 * properties from one shared stack of lines in that same order, and GetER7 writes them back out in
 * that order. A static required map is built once for the type and shared by every instance.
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
	/// Only members marked DataMember take part in data contract serialisation; each HL7Field
	/// attribute gives, for one version, a position number, whether the member repeats, whether it
	/// is required and the segment or group name.
	/// </summary>
	[DataContract]
	public class PATIENT_OML_O35 : AbstractGroup
	{
		// This map is used on startup to set up whether a given segment is required for the group in the given version.
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// PID is the only member marked required, in all six versions listed; its position number
		/// differs by version, 5 for v25 and v251 but 6 for the rest.
		/// </summary>
		[DataMember][PropertyClassification("5 PID", 5)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; } //Required

        [DataMember][PropertyClassification("6 PD1", 6)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        [DataMember][PropertyClassification("3 NTE", 3)]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember][PropertyClassification("8 NK1", 8)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// The repeat flag is True for v25, v251, v26 and v27 but False for v28 and v281, yet the
        /// property is an array in every version.
        /// </summary>
        [DataMember][PropertyClassification("9 PATIENT_VISIT", 9)]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OML_O35")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OML_O35")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OML_O35")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OML_O35")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OML_O35")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OML_O35")]
        public PATIENT_VISIT_OML_O35[] PATIENT_VISIT { get; set; }

        [DataMember][PropertyClassification("13 INSURANCE", 13)]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OML_O35")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_OML_O35")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_OML_O35")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_OML_O35")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "INSURANCE_OML_O35")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_OML_O35")]
        public INSURANCE_OML_O35[] INSURANCE { get; set; }

        [DataMember][PropertyClassification("18 GT1", 18)]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "GT1")]
        public GT1 GT1 { get; set; }

        [DataMember][PropertyClassification("19 AL1", 19)]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// PRT has attributes only for v27, v28 and v281, and ARV below only for v28 and v281.
        /// </summary>
        [DataMember][PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        [DataMember][PropertyClassification("11 ARV", 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

		/// <summary>
		/// All calls draw on the same stack, so this sequence is the order in which segment types
		/// are sought; it matches the order in CanConsume and GetER7, so a change here should be
		/// mirrored there.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
			PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
			NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
			// Visit and insurance are nested groups, so they go through ProcessGroupArray with
			// their group type; the names passed here are the same keys CanConsume gives
			// IsRequired.
			PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_OML_O35>( availableData, options, "PATIENT_VISIT" );
			INSURANCE = ProcessGroupArray<INSURANCE_OML_O35>( availableData, options, "INSURANCE" );
			GT1 = PopSegmentParseAndCheckRequired<GT1>( availableData, options, "GT1" );
			AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}


		/// <summary>
		/// Returns at the first member that matches or is reported required, with whether that
		/// member matched. So if PID is required, a line starting "PD1" gives false at once; if
		/// nothing before AL1 is required, "AL1|x" skips every earlier check and gives true at AL1.
		/// </summary>
		internal override bool CanConsume( string availableData, HL7ParserOptions options )
		{
			bool thisConsume;
			
			// Only a three-letter prefix is compared, ignoring case, so "pid|..." also counts; a
			// null line throws from StartsWith.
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
			// A fresh, empty visit group is built only to ask its own CanConsume whether the line
			// could start a visit.
			thisConsume = new PATIENT_VISIT_OML_O35().CanConsume( availableData, options );
			if (IsRequired("PATIENT_VISIT", options.Version) || thisConsume)
			{
				return thisConsume;
			}
			thisConsume = new INSURANCE_OML_O35().CanConsume( availableData, options );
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
            thisConsume = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ARV", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            // Reached only when no member matched and none was reported required, so the group
            // declines the line.
            return false;
		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Runs once, before the type is first used, so the shared map is filled before any
		/// instance reads it.
		/// </summary>
		static PATIENT_OML_O35()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PATIENT_OML_O35 ) );
		}

		/// <summary>
		/// Collects each present member's text in parse order, which is not the HL7Field order: PRT
		/// and ARV come after AL1 despite lower position numbers. Null members, and text that comes
		/// back null or empty, add nothing, so no blank lines appear.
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
			// Array members add one piece per element, in array order; an empty array adds
			// nothing.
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

			// For example PID text "PID|1", an empty NTE array, GT1 text "GT1|2" and all else null
			// give "PID|1\rGT1|2"; with everything null the result is an empty string, and no
			// trailing carriage return is added.
			return String.Join( "\r", stringsToConcat.ToArray() );
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}
	}
}
