/*
 * Holds a group of an MFE segment followed by Zxx, Hxx and DSC segments, converting between a
 * stack of segment lines and carriage-return separated text. Parsing pops MFE, Zxx, Hxx and DSC in
 * that order, and GetER7 writes them in the same order. CanConsume, however, tests the opening
 * line in the order MFE, Zxx, DSC, Hxx. Which segments are required depends on the version: MFE in
 * each listed version, and Hxx only under 2.5.1. These flags are read from a static map built once
 * per type and shared by all instances.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Utilities;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class MF_QUERY : AbstractGroup
    {
        /// <summary>
        /// Set up by the static constructor before any instance code runs, and exposed through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        static MF_QUERY()
        {
            SetupStaticPropertyMap( MF_QUERY.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_QUERY) );
        }


        private MFE mfe;
        private Zxx zxx;
        private DSC dsc;
        private Hxx hxx;

        /// <summary>
        /// Required in each version from 2.3.1 to 2.6. Its ordinal is 15 under 2.3.1 and 2.4, 10
        /// under 2.5 and 2.5.1, and 11 under 2.6.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "MFE" )]
        [HL7Field( HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "MFE" )]
        [HL7Field( HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "MFE" )]
        [HL7Field( HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "MFE" )]
        [HL7Field( HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "MFE" )]
        [ TorveNor.Design.Properties.PropertyClassification( "15 MFE", 15 ) ]
        public MFE MFE
        {
            get { return this.mfe; }
            set { this.mfe = value; }
        }


        /// <summary>
        /// Declared only for 2.3.1 and 2.4, and optional there.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "Zxx" )]
        [HL7Field( HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "Zxx" )]
        [ TorveNor.Design.Properties.PropertyClassification( "17 Zxx", 17 ) ]
        public Zxx Zxx
        {
            get { return this.zxx; }
            set { this.zxx = value; }
        }


        /// <summary>
        /// Optional in every listed version. The classification uses its 2.3.1 and 2.4 ordinal of
        /// 21.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "DSC" )]
        [HL7Field( HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DSC" )]
        [HL7Field( HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DSC" )]
        [HL7Field( HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DSC" )]
        [HL7Field( HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "DSC" )]
        [ TorveNor.Design.Properties.PropertyClassification( "21 DSC", 21 ) ]
        public DSC DSC
        {
            get { return this.dsc; }
            set { this.dsc = value; }
        }


        /// <summary>
        /// Required only under 2.5.1, optional under 2.5 and 2.6, and not declared for 2.3.1 or
        /// 2.4.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "Hxx" )]
        [HL7Field( HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "Hxx" )]
        [HL7Field( HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "Hxx" )]
        [ TorveNor.Design.Properties.PropertyClassification( "11 Hxx", 11 ) ]
        public Hxx Hxx
        {
            get { return this.hxx; }
            set { this.hxx = value; }
        }


        #region AbstractGroup Implementation

        /// <summary>
        /// Zxx is popped between MFE and Hxx whatever the version, even though it is declared only
        /// for 2.3.1 and 2.4.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
        {
            

			this.MFE = this.PopSegmentParseAndCheckRequired<MFE>( availableData, options, "MFE" );

			this.Zxx = this.PopSegmentParseAndCheckRequired<Zxx>( availableData, options, "Zxx" );

            // Hxx is read before DSC, so under 2.5.1 a message must place it before any DSC
            // for the required check to find it.
            this.Hxx = this.PopSegmentParseAndCheckRequired<Hxx>( availableData, options, "Hxx" );

			this.DSC = this.PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
        }

        /// <summary>
        /// Segments are tested in the order MFE, Zxx, DSC, Hxx, and the first one that is required
        /// or matches the line, ignoring case, decides. Example: if MFE is reported required, a
        /// "DSC|..." line returns false at the first test. If MFE is not required, that line passes
        /// the optional Zxx test and the DSC test returns true.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options)
        {

			bool currentAvailableDataStartsSegment = availableData.StartsWith( "MFE", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "MFE", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			currentAvailableDataStartsSegment = availableData.StartsWith( "Zxx", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "Zxx", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			currentAvailableDataStartsSegment = availableData.StartsWith( "DSC", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "DSC", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			// Reached only when the three earlier segments are optional and none of them matched.
			// Under 2.5.1 a required Hxx therefore makes this test final.
			currentAvailableDataStartsSegment = availableData.StartsWith( "Hxx", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "Hxx", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			// No segment matched and none was reported required.
			return false;
        }

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return MF_QUERY.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MF_QUERY";
			}
		}

        #endregion

        /// <summary>
        /// Output follows the parse order MFE, Zxx, Hxx, DSC with carriage-return separators;
        /// absent or empty segments are omitted, even a required Hxx.
        /// </summary>
        public override string GetER7( HL7ParserOptions options )
        {
            // Each segment is checked separately, so any mix of null properties still yields
            // output with separators only between the segments that are present.
            List<string> finalText = new List<string>();
            string groupText;

			if( this.MFE != null )
			{
				groupText = this.MFE.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

			if( this.Zxx != null )
			{
				groupText = this.Zxx.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

			if( this.Hxx != null )
			{
				groupText = this.Hxx.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

			if( this.DSC != null )
			{
				groupText = this.DSC.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

            return string.Join("\r", finalText.ToArray() );
        }
    }
}
