/*
 * Holds one MFE and one OM1 segment, then an optional OM7, and moves them between a stack of
 * segment lines and carriage-return separated text. CanConsume tests a single line to decide
 * whether the group starts there. ConsumeTextSegmentsForGroup pops MFE, OM1 and OM7 in that order,
 * and GetER7 writes them back in the same order. Attributes declare the segments for versions 2.4
 * through 2.7, and the required flags used during parsing are read from a static map that all
 * instances share.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Utilities;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class MF_OBS_ATTRIBUTES : AbstractGroup
    {
        /// <summary>
        /// Built once in the static constructor; MAP_OF_SEGMENT_TO_REQUIRED exposes this same
        /// instance to the base class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        static MF_OBS_ATTRIBUTES()
        {
            SetupStaticPropertyMap( MF_OBS_ATTRIBUTES.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_OBS_ATTRIBUTES) );
        }


        private MFE mfe;
        private OM1 om1;
        private OM7 om7;

        /// <summary>
        /// Required in every listed version. Its ordinal is 4 under 2.4, 5 under 2.5 and 2.5.1, and
        /// 6 under 2.6 and 2.7; the classification uses the 2.4 value.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE" )]
        [HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE" )]
        [HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE" )]
        [HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE" )]
        [HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE" )]
        [ TorveNor.Design.Properties.PropertyClassification( "4 MFE", 4 ) ]
        public MFE MFE
        {
            get { return this.mfe; }
            set { this.mfe = value; }
        }


        [DataMember]
        [HL7Field( HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1" )]
        [HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1" )]
        [HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1" )]
        [HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "OM1" )]
        [HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "OM1" )]
        [ TorveNor.Design.Properties.PropertyClassification( "5 OM1", 5 ) ]
        public OM1 OM1
        {
            get { return this.om1; }
            set { this.om1 = value; }
        }


        /// <summary>
        /// The only optional segment in this group. Its 2.4 ordinal is 7, which the classification
        /// repeats.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "OM7" )]
        [HL7Field( HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "OM7" )]
        [HL7Field( HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "OM7" )]
        [HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "OM7" )]
        [HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "OM7" )]
        [ TorveNor.Design.Properties.PropertyClassification( "7 OM7", 7 ) ]
        public OM7 OM7
        {
            get { return this.om7; }
            set { this.om7 = value; }
        }


        #region AbstractGroup Implementation

        /// <summary>
        /// MFE must be on top of the stack, then OM1, then OM7. The call order is the order the
        /// input is expected in.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
        {
            

			this.MFE = this.PopSegmentParseAndCheckRequired<MFE>( availableData, options, "MFE" );

			this.OM1 = this.PopSegmentParseAndCheckRequired<OM1>( availableData, options, "OM1" );

			this.OM7 = this.PopSegmentParseAndCheckRequired<OM7>( availableData, options, "OM7" );
        }

        /// <summary>
        /// If IsRequired reports MFE as required, the check ends at the first test: the line opens
        /// the group only if it starts with "MFE" in any letter case, so an "OM1" line returns
        /// false. The OM1 and OM7 tests are reached only when MFE is not reported required and the
        /// line does not start with it.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options)
        {

			bool currentAvailableDataStartsSegment = availableData.StartsWith( "MFE", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "MFE", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			currentAvailableDataStartsSegment = availableData.StartsWith( "OM1", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "OM1", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			currentAvailableDataStartsSegment = availableData.StartsWith( "OM7", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "OM7", options.Version ) || currentAvailableDataStartsSegment )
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
				return MF_OBS_ATTRIBUTES.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MF_OBS_ATTRIBUTES";
			}
		}

        #endregion

        public override string GetER7( HL7ParserOptions options )
        {
            List<string> finalText = new List<string>();
            string groupText;

			// Nulls and empty segment text are omitted. For example, a group with only OM1 set
			// yields just the OM1 text, with no leading separator.
			if( this.MFE != null )
			{
				groupText = this.MFE.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

			if( this.OM1 != null )
			{
				groupText = this.OM1.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

			if( this.OM7 != null )
			{
				groupText = this.OM7.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

            return string.Join("\r", finalText.ToArray() );
        }
    }
}
