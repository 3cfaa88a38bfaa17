/**
This file is generated from SOM.xml via code generation template. Do not modify unless this class is excluded from generation.
*/

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;


namespace FenveLix
{
	/// <summary>
	/// Message structure defined by HL7 [O44].
    /// Fully specified in <a href="v281_message_DER_O44.html">version 2.8.1 definition</a> , <a href="v28_message_DER_O44.html">version 2.8 definition</a> .
    /// Base type of this message is <see cref="WelriFen.DataTypes.AbstractMessage" />
	/// </summary>
	[DataContract]
	public class DER_O44 : AbstractMessage
	{
		/// <summary>
		/// Shared by all instances and filled once from the attributes on this type.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		
		#region Default constructor
		
		/// <summary>
		/// Creates a new instance of <see cref='FenveLix.DER_O44' /> and sets the message type of its MSH segment.
		/// </summary>
		public DER_O44() : base()
		{
            if( this.MSH != null )
            {
                // Skipped when the base constructor left MSH null.
                this.MSH.MessageType = new MSG(){ MessageCode="DER", TriggerEvent="O44"};
            }
		}

		#endregion

		#region Public Properties

		[DataMember]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 50, HL7Repeat.True, HL7Required.False, "SFT" )]
		[PropertyClassification( "SFT", 2 )]
		public SFT[] SFT
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 51, HL7Repeat.False, HL7Required.False, "UAC" )]
		[PropertyClassification( "UAC", 3 )]
		public UAC UAC
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "DONOR_DER_O44" )]
		[HL7Field( HL7Version.v281, 52, HL7Repeat.False, HL7Required.False, "DONOR_DER_O44" )]
		[PropertyClassification( "DONOR", 4 )]
		public DONOR_DER_O44[] DONOR
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "DONOR_ORDER_DER_O44" )]
		[PropertyClassification( "DONOR_ORDER", 16 )]
		public DONOR_ORDER_DER_O44[] DONOR_ORDER
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v281, 64, HL7Repeat.True, HL7Required.True, "DONATION_ORDER_DER_O44" )]
		[PropertyClassification( "DONATION_ORDER", 64 )]
		public DONATION_ORDER_DER_O44[] DONATION_ORDER
        {
            get;
            set;
        }


		#endregion

		#region Message required methods
		/// <summary>
		/// Parses given text segments and assigns the values to properties of this object.
		/// All non-mandatory objects that are not parsed, should be set to null
		/// </summary>
		/// <param name="availableData">Text segments, in reverse order so the first item is at top of the stack</param>
		/// <param name="options">Parser options used by all the parsing. Check <see cref="WelriFen.HL7ParserOptions"/> for more info</param>
		/// <returns>any remaining data</returns>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{
            // 2.8 reads the DONOR_ORDER groups and 2.8.1 reads DONATION_ORDER. Each branch leaves
            // the other version's property untouched.
            if( HL7Version.v28 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = ProcessGroupArray<DONOR_DER_O44>(availableData, options, "DONOR" );
				DONOR_ORDER = ProcessGroupArray<DONOR_ORDER_DER_O44>(availableData, options, "DONOR_ORDER" );
			}
			if( HL7Version.v281 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = ProcessGroupArray<DONOR_DER_O44>(availableData, options, "DONOR" );
				// DONATION_ORDER is marked required for 2.8.1 only, and it is parsed after the
				// DONOR groups.
				DONATION_ORDER = ProcessGroupArray<DONATION_ORDER_DER_O44>(availableData, options, "DONATION_ORDER" );
			}
            // Leftover segments go to the Z-segment reader. An unknown version leaves all of them
            // there.
            if( availableData != null && availableData.Count > 0 )
            {
                ConsumeZSegmentsFromText(availableData, options);    
            }
            return availableData;
		}

		
		/// <summary>
        /// Gets a map of all segments defined in this message where key is a Segment ID and value is a true if that value is required
        /// This is used by Validation - it needs to check whether something is required in any version
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return DER_O44.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Gets a list of segments in this message for the given version
		/// </summary>
		/// <returns></returns>
		public override string[] GetSegmentListForVersion( HL7Version version )
		{
		    if( HL7Version.v28 == version )
		    {
				// Both versions share one list, which also covers segments nested inside the
				// groups.
				return new string[]{"MSH","SFT", "UAC", "PID", "PD1", "OBX", "NTE", "AL1", "ARV", "PV1", "OBR"};
			}
			if( HL7Version.v281 == version )
			{
				return new string[]{"MSH","SFT", "UAC", "PID", "PD1", "OBX", "NTE", "AL1", "ARV", "PV1", "OBR"};
			}
		    // Any other version gets an empty list rather than null.
		    return new string[0];
		}

		
		public override string HL7ENTITY_TYPE_NAME { get { return "DER_O44"; } }


		/// <summary>
		/// Setup static fields
		/// </summary>
		static DER_O44()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( DER_O44 ) );

		}

		/// <summary>
		/// Returns this class serialized as ER7
		/// </summary>
		/// <returns>serialized message string in ER7 format</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

			if (MSH != null)
			{
				segments.Add(MSH.GetER7(options));
			}
			
			if (SFT != null && SFT.Length != 0)
			{
				for (int i = 0; i < SFT.Length; i++)
				{
					segments.Add(SFT[i].GetER7(options));
				}
			}
			
			if (UAC != null)
			{
				segments.Add(UAC.GetER7(options));
			}
			
			if (DONOR != null && DONOR.Length != 0)
			{
				for (int i = 0; i < DONOR.Length; i++)
				{
					segments.Add(DONOR[i].GetER7(options));
				}
			}
			
			// When both order arrays are set, both are written. A later parse under one version
			// then picks up only its own group.
			if (DONOR_ORDER != null && DONOR_ORDER.Length != 0)
			{
				for (int i = 0; i < DONOR_ORDER.Length; i++)
				{
					segments.Add(DONOR_ORDER[i].GetER7(options));
				}
			}
			
			if (DONATION_ORDER != null && DONATION_ORDER.Length != 0)
			{
				for (int i = 0; i < DONATION_ORDER.Length; i++)
				{
					segments.Add(DONATION_ORDER[i].GetER7(options));
				}
			}
			
			segments.AddRange(GetZSegmentsER7(options));

			// Segments are separated by carriage returns, with no separator after the last one.
			return String.Join("\r", segments.ToArray());
		}
		#endregion Message required methods
	}
}
