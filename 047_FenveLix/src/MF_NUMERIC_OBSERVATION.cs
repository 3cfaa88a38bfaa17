/*
 * Holds an optional run of one OM2, one OM3 and one OM4 segment, each declared only for version
 * 2.3.1 and not required there. Parsing pops them from the stack in the order OM2, OM3, OM4, which
 * is the same order GetER7 writes them, joined by carriage returns. The required flags used while
 * parsing come from a static map built once per type and shared by all instances.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Utilities;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class MF_NUMERIC_OBSERVATION : AbstractGroup
    {
        /// <summary>
        /// Filled by the static constructor before any instance can read it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        static MF_NUMERIC_OBSERVATION()
        {
            SetupStaticPropertyMap( MF_NUMERIC_OBSERVATION.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_NUMERIC_OBSERVATION) );
        }


        private OM2 om2;
        private OM3 om3;
        private OM4 om4;

        /// <summary>
        /// A single, non-repeating segment. Only the 2.3.1 attribute exists, so no ordinal is
        /// declared for other versions.
        /// </summary>
        [DataMember]
        [HL7Field( HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "OM2" )]
        [ TorveNor.Design.Properties.PropertyClassification( "7 OM2", 7 ) ]
        public OM2 OM2
        {
            get { return this.om2; }
            set { this.om2 = value; }
        }


        [DataMember]
        [HL7Field( HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "OM3" )]
        [ TorveNor.Design.Properties.PropertyClassification( "8 OM3", 8 ) ]
        public OM3 OM3
        {
            get { return this.om3; }
            set { this.om3 = value; }
        }


        [DataMember]
        [HL7Field( HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "OM4" )]
        [ TorveNor.Design.Properties.PropertyClassification( "9 OM4", 9 ) ]
        public OM4 OM4
        {
            get { return this.om4; }
            set { this.om4 = value; }
        }


        #region AbstractGroup Implementation

        /// <summary>
        /// Each pop is given its segment name. The call order means OM2 is handled first, then OM3,
        /// and OM4 last.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
        {
            

			this.OM2 = this.PopSegmentParseAndCheckRequired<OM2>( availableData, options, "OM2" );

			this.OM3 = this.PopSegmentParseAndCheckRequired<OM3>( availableData, options, "OM3" );

			this.OM4 = this.PopSegmentParseAndCheckRequired<OM4>( availableData, options, "OM4" );
        }

        /// <summary>
        /// When IsRequired reports none of the three as required, the group opens on a line
        /// starting with OM2, OM3 or OM4 in any letter case, and on nothing else. Example: "OM3|1"
        /// fails the optional OM2 test and falls through, and the OM3 test then returns true.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options)
        {

			bool currentAvailableDataStartsSegment = availableData.StartsWith( "OM2", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "OM2", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			currentAvailableDataStartsSegment = availableData.StartsWith( "OM3", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "OM3", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			currentAvailableDataStartsSegment = availableData.StartsWith( "OM4", System.StringComparison.OrdinalIgnoreCase );
			if( this.IsRequired( "OM4", options.Version ) || currentAvailableDataStartsSegment )
			{
				return currentAvailableDataStartsSegment;
			}

			return false;
        }

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return MF_NUMERIC_OBSERVATION.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MF_NUMERIC_OBSERVATION";
			}
		}

        #endregion

        public override string GetER7( HL7ParserOptions options )
        {
            List<string> finalText = new List<string>();
            string groupText;

			// Absent segments and empty segment text are skipped. With all three properties null,
			// the method returns an empty string.
			if( this.OM2 != null )
			{
				groupText = this.OM2.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

			if( this.OM3 != null )
			{
				groupText = this.OM3.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

			if( this.OM4 != null )
			{
				groupText = this.OM4.GetER7( options );
				if( !string.IsNullOrEmpty( groupText ) )
				{
					finalText.Add( groupText );
				}
			}

            return string.Join("\r", finalText.ToArray() );
        }
    }
}
