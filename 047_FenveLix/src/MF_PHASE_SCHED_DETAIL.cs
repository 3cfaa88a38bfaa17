/*
 * Holds one CM1 segment followed by any number of CM2 segments, parsed from a stack of segment
 * lines and written back as carriage-return separated text. CanConsume decides from one line
 * whether the group begins. ConsumeTextSegmentsForGroup then pops CM1 and the CM2 run, and GetER7
 * writes them in the same order. Required flags come from a static per-type map that is filled
 * once and shared across instances.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Utilities;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class MF_PHASE_SCHED_DETAIL : AbstractGroup
    {
        /// <summary>
        /// Populated once by the static constructor and returned by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        static MF_PHASE_SCHED_DETAIL()
        {
            SetupStaticPropertyMap( MF_PHASE_SCHED_DETAIL.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_PHASE_SCHED_DETAIL) );
        }


        private CM1 cm1;
        private CM2[] cm2;

        /// <summary>
        /// A required single segment in every listed version. Its ordinal is 8 in most versions and
        /// 9 under 2.6 and 2.7.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "CM1" )]
        [HL7Field( HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "CM1" )]
        [HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "CM1" )]
        [HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "CM1" )]
        [HL7Field( HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "CM1" )]
        [HL7Field( HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "CM1" )]
        [HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "CM1" )]
        [ TorveNor.Design.Properties.PropertyClassification( "8 CM1", 8 ) ]
        public CM1 CM1
        {
            get { return this.cm1; }
            set { this.cm1 = value; }
        }


        /// <summary>
        /// Repeating and optional. Its ordinal is 9 under 2.3, 2.5 and 2.5.1, 11 under 2.3.1 and
        /// 2.4, and 10 under 2.6 and 2.7, so the gap after CM1 differs by version.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CM2" )]
        [HL7Field( HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "CM2" )]
        [HL7Field( HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "CM2" )]
        [HL7Field( HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CM2" )]
        [HL7Field( HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "CM2" )]
        [HL7Field( HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "CM2" )]
        [HL7Field( HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CM2" )]
        [ TorveNor.Design.Properties.PropertyClassification( "9 CM2", 9 ) ]
        public CM2[] CM2
        {
            get { return this.cm2; }
            set { this.cm2 = value; }
        }


        #region AbstractGroup Implementation

        /// <summary>
        /// CM1 is popped first. CM2 uses the array variant of the pop because it is declared as
        /// repeating.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
        {
            

			this.CM1 = this.PopSegmentParseAndCheckRequired<CM1>( availableData, options, "CM1" );

			this.CM2 = this.PopSegmentParseAndCheckRequiredArray<CM2>( availableData, options, "CM2" );
        }

        /// <summary>
        /// If CM1 is reported required, the answer is simply whether the line starts with "CM1",
        /// ignoring case, so a "CM2|..." line cannot open the group. Otherwise a non-matching CM1
        /// falls through to the CM2 test.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options)
        {

			bool currentAvailableDataStartsSegment = availableData.StartsWith( "CM1", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "CM1", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			currentAvailableDataStartsSegment = availableData.StartsWith( "CM2", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "CM2", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			// Reached only when neither segment matched and neither was reported required.
			return false;
        }

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return MF_PHASE_SCHED_DETAIL.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MF_PHASE_SCHED_DETAIL";
			}
		}

        #endregion

        public override string GetER7( HL7ParserOptions options )
        {
            List<string> finalText = new List<string>();
            string groupText;

			if( this.CM1 != null )
			{
				groupText = this.CM1.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

			// Every CM2 element must be non-null. Each non-empty text is added in array order
			// after the CM1 text.
			if( this.CM2 != null && this.CM2.Length > 0 )
			{
				for( int i = 0; i < this.CM2.Length; i++ )
				{
					groupText = this.CM2[i].GetER7( options );
					if( !string.IsNullOrEmpty( groupText ) )
					{
						finalText.Add( groupText );
					}
				}
			}

            return string.Join("\r", finalText.ToArray() );
        }
    }
}
