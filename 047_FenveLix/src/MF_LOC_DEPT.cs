/*
 * Holds one group made of a single LDP segment followed by repeating LCH and LCC segments, reading
 * it from a stack of segment lines and writing it back as carriage-return separated text.
 * CanConsume looks at one line and decides whether the group may start there.
 * ConsumeTextSegmentsForGroup then pops segments in the fixed order LDP, LCH, LCC, and GetER7
 * emits them in that same order. Which segments count as required for a version comes from a
 * static map that every instance shares, filled once by SetupStaticPropertyMap for this type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Utilities;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class MF_LOC_DEPT : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and written only by the static constructor, which the runtime
        /// runs before any instance member, so the map is populated before
        /// MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        static MF_LOC_DEPT()
        {
            SetupStaticPropertyMap( MF_LOC_DEPT.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_LOC_DEPT) );
        }


        private LDP ldp;
        private LCH[] lch;
        private LCC[] lcc;

        /// <summary>
        /// Exactly one LDP, marked required in every listed version. Its ordinal shifts by version:
        /// 17 under 2.3 to 2.4, 10 under 2.5 and 2.5.1, and 11 under 2.6 and 2.7.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v23, 17, HL7Repeat.False, HL7Required.True, "LDP" )]
        [HL7Field( HL7Version.v231, 17, HL7Repeat.False, HL7Required.True, "LDP" )]
        [HL7Field( HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "LDP" )]
        [HL7Field( HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "LDP" )]
        [HL7Field( HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "LDP" )]
        [HL7Field( HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "LDP" )]
        [HL7Field( HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "LDP" )]
        [ TorveNor.Design.Properties.PropertyClassification( "17 LDP", 17 ) ]
        public LDP LDP
        {
            get { return this.ldp; }
            set { this.ldp = value; }
        }


        /// <summary>
        /// Zero or more LCH segments, optional in every listed version. A null array and an empty
        /// array both mean none, and neither produces output.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "LCH" )]
        [HL7Field( HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "LCH" )]
        [HL7Field( HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "LCH" )]
        [HL7Field( HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "LCH" )]
        [HL7Field( HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "LCH" )]
        [HL7Field( HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "LCH" )]
        [HL7Field( HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "LCH" )]
        [ TorveNor.Design.Properties.PropertyClassification( "20 LCH", 20 ) ]
        public LCH[] LCH
        {
            get { return this.lch; }
            set { this.lch = value; }
        }


        [DataMember]
        [HL7Field( HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "LCC" )]
        [HL7Field( HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "LCC" )]
        [HL7Field( HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "LCC" )]
        [HL7Field( HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "LCC" )]
        [HL7Field( HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "LCC" )]
        [HL7Field( HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "LCC" )]
        [HL7Field( HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "LCC" )]
        [ TorveNor.Design.Properties.PropertyClassification( "25 LCC", 25 ) ]
        public LCC[] LCC
        {
            get { return this.lcc; }
            set { this.lcc = value; }
        }


        #region AbstractGroup Implementation

        /// <summary>
        /// The order of the three pops fixes the order the input is expected in: LDP on top of the
        /// stack, then any run of LCH, then any run of LCC. Reordering these calls changes which
        /// inputs are accepted.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
        {
            

			this.LDP = this.PopSegmentParseAndCheckRequired<LDP>( availableData, options, "LDP" );

			this.LCH = this.PopSegmentParseAndCheckRequiredArray<LCH>( availableData, options, "LCH" );

			this.LCC = this.PopSegmentParseAndCheckRequiredArray<LCC>( availableData, options, "LCC" );
        }

        /// <summary>
        /// Walks the segments in group order. A segment that is required, or that the line starts
        /// with, settles the answer; an optional segment that does not match lets the check fall
        /// through to the next one. Example: if LDP is reported required and the line is "LCH|...",
        /// the first test returns false at once. The match is a case-insensitive prefix test, and
        /// availableData must not be null or StartsWith throws.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options)
        {

			bool currentAvailableDataStartsSegment = availableData.StartsWith( "LDP", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "LDP", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			currentAvailableDataStartsSegment = availableData.StartsWith( "LCH", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "LCH", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			currentAvailableDataStartsSegment = availableData.StartsWith( "LCC", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "LCC", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			// Reached only when no segment matched and none was reported required.
			return false;
        }

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return MF_LOC_DEPT.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MF_LOC_DEPT";
			}
		}

        #endregion

        public override string GetER7( HL7ParserOptions options )
        {
            List<string> finalText = new List<string>();
            string groupText;

			// Null segments and segments whose text is null or empty are left out, so no blank
			// entries appear between separators.
			if( this.LDP != null )
			{
				groupText = this.LDP.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

			// Each array element must be non-null, because GetER7 is called on it directly and a
			// null entry throws.
			if( this.LCH != null && this.LCH.Length > 0 )
			{
				for( int i = 0; i < this.LCH.Length; i++ )
				{
					groupText = this.LCH[i].GetER7( options );
					if( !string.IsNullOrEmpty( groupText ) )
					{
						finalText.Add( groupText );
					}
				}
			}

			if( this.LCC != null && this.LCC.Length > 0 )
			{
				for( int i = 0; i < this.LCC.Length; i++ )
				{
					groupText = this.LCC[i].GetER7( options );
					if( !string.IsNullOrEmpty( groupText ) )
					{
						finalText.Add( groupText );
					}
				}
			}

            // Example: LDP text "LDP|x" plus LCH texts "LCH|a" and "" gives "LDP|x\rLCH|a". With
            // nothing set, the result is an empty string.
            return string.Join("\r", finalText.ToArray() );
        }
    }
}
