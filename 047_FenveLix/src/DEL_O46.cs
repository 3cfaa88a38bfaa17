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
	/// Message structure defined by HL7 [O46].
    /// Fully specified in <a href="v281_message_DEL_O46.html">version 2.8.1 definition</a> , <a href="v28_message_DEL_O46.html">version 2.8 definition</a> .
    /// Base type of this message is <see cref="WelriFen.DataTypes.AbstractMessage" />
	/// </summary>
	[DataContract]
	public class DEL_O46 : AbstractMessage
	{
		/// <summary>
		/// Shared by all instances and filled once from the attributes on this type.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		
		#region Default constructor
		
		/// <summary>
		/// Creates a new instance of <see cref='FenveLix.DEL_O46' /> and sets the message type of its MSH segment.
		/// </summary>
		public DEL_O46() : base()
		{
            if( this.MSH != null )
            {
                // Only set when the base constructor created an MSH. Otherwise GetER7 writes no
                // MSH line.
                this.MSH.MessageType = new MSG(){ MessageCode="DEL", TriggerEvent="O46"};
            }
		}

		#endregion

		#region Public Properties

		[DataMember]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 92, HL7Repeat.True, HL7Required.False, "SFT" )]
		[PropertyClassification( "SFT", 2 )]
		public SFT[] SFT
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 93, HL7Repeat.False, HL7Required.False, "UAC" )]
		[PropertyClassification( "UAC", 3 )]
		public UAC UAC
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "DONOR_DEL_O46" )]
		[HL7Field( HL7Version.v281, 94, HL7Repeat.False, HL7Required.False, "DONOR_DEL_O46" )]
		[PropertyClassification( "DONOR", 4 )]
		public DONOR_DEL_O46[] DONOR
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "DON" )]
		[HL7Field( HL7Version.v281, 106, HL7Repeat.False, HL7Required.True, "DON" )]
		[PropertyClassification( "DON", 16 )]
		public DON DON
        {
            get;
            set;
		}
		
		[DataMember]
		[HL7Field( HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field( HL7Version.v281, 107, HL7Repeat.True, HL7Required.False, "NTE" )]
		[PropertyClassification( "NTE", 17 )]
		public NTE[] NTE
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
            // The two branches are identical today. They are kept apart so each version's order
            // can change on its own.
            if( HL7Version.v28 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = ProcessGroupArray<DONOR_DEL_O46>(availableData, options, "DONOR" );
				// DON is marked required for both versions. Because it is popped after the DONOR
				// groups, it is only found if those groups stopped before it.
				DON = PopSegmentParseAndCheckRequired<DON>(availableData, options, "DON");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			if( HL7Version.v281 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DONOR = ProcessGroupArray<DONOR_DEL_O46>(availableData, options, "DONOR" );
				DON = PopSegmentParseAndCheckRequired<DON>(availableData, options, "DON");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
            // Leftover segments, including any unmatched ones when the version is neither 2.8 nor
            // 2.8.1, are passed to the Z-segment reader.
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
				return DEL_O46.SEGMENT_VERSION_REQUIRED_MAP;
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
				// The same list is used for both versions. It covers the segments in the DONOR
				// group as well as the top-level DON and NTE.
				return new string[]{"MSH","SFT", "UAC", "PID", "PD1", "OBX", "NTE", "AL1", "ARV", "PV1", "DON"};
			}
			if( HL7Version.v281 == version )
			{
				return new string[]{"MSH","SFT", "UAC", "PID", "PD1", "OBX", "NTE", "AL1", "ARV", "PV1", "DON"};
			}
		    // Any other version gets an empty list rather than null.
		    return new string[0];
		}

		
		public override string HL7ENTITY_TYPE_NAME { get { return "DEL_O46"; } }


		/// <summary>
		/// Setup static fields
		/// </summary>
		static DEL_O46()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( DEL_O46 ) );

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
			
			// DON is written after every DONOR group and before the NTE segments, which is the
			// order ConsumeTextSegments reads them in. A required DON that is still null is
			// skipped silently here.
			if (DON != null)
			{
				segments.Add(DON.GetER7(options));
			}
			
			if (NTE != null && NTE.Length != 0)
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					segments.Add(NTE[i].GetER7(options));
				}
			}
			
			segments.AddRange(GetZSegmentsER7(options));

			// Segments are separated by carriage returns, with no separator after the last one.
			return String.Join("\r", segments.ToArray());
		}
		#endregion Message required methods
	}
}
