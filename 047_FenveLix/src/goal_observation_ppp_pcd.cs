namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;

    ///  <summary>
    ///  GOAL_OBSERVATION (PPP_PCD) - 
    ///  <para>The GOAL_OBSERVATION segments are the generic “fan out” point for all summary device and/or intervention level messaging. </para>
    ///  </summary>
    [DataContract]
    public class GOAL_OBSERVATION_PPP_PCD : AbstractGroup
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance of this class. Each
        /// group class keeps its own map.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// OBX (Observation/Result) - 
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {"56 OBX"}, 56)]
        [HL7Field( HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "OBX" ) ]
        public OBX OBX { get; set;}

        /// <summary>
        /// NTE (Notes and Comments (for Observations)) - 
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] {"13 NTE"}, 13)]
        [HL7Field( HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE" ) ]
        public NTE[] NTE { get; set;}

        /// <summary> 
        /// Pops the segments of this group from the stack in order, parses them and checks 
        /// that the required ones are present. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options ) {
            // OBX is popped before NTE because the stack's top is the next unread segment and the
            // notes follow their observation. Swapping these calls would look for notes first.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>( availableData, options, "OBX" );
            // The notes are repeatable and not required, so an observation with no notes is still
            // a complete group.
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );

        }

        /// <summary>
        /// Returns whether the given segment can be consumed by this group.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options ) {
            // When OBX counts as required for the version, the group opens only on an OBX-led
            // segment and never reaches the NTE test. The match is case-insensitive, so "obx|..."
            // is accepted too.
            if ( this.IsRequired( "OBX", options.Version ) || availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase ) ) {
                return availableData.StartsWith( "OBX", StringComparison.OrdinalIgnoreCase );

            } 
            else if ( this.IsRequired( "NTE", options.Version ) || availableData.StartsWith( "NTE", StringComparison.OrdinalIgnoreCase ) ) {
                return availableData.StartsWith( "NTE", StringComparison.OrdinalIgnoreCase );

            } else {
                return false;
            }
        }
        
        /// <summary> 
        /// Map of segment names to whether they are required. 
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            // This map is built from this class's HL7Field attributes, so editing those attributes
            // changes which segments count as required.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary> 
        /// Returns the display name of this entity. 
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { 
            get { return "GOAL_OBSERVATION"; }
        }
        
        ///  <summary> 
        ///  The static constructor is used to statically build a Dictionary that can be reused to detect when a segment 
        ///  is required or not required without actually having en entity instance. 
        ///  </summary>
        static GOAL_OBSERVATION_PPP_PCD () {
            // The map is created here, before any instance exists, so requiredness can be checked
            // without constructing a group.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( GOAL_OBSERVATION_PPP_PCD ) );
        }

        /// <summary>
        /// This should take the properties of the object and turn them into an ER7 encoded
        /// string for transmission or saving.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            // A null OBX is left out rather than written as an empty segment.
            if (this.OBX != null)
            {
                string toAdd = this.OBX.GetER7(options);
                // Empty output is dropped so the joined text gets no blank segment between
                // carriage returns.
                if (!String.IsNullOrEmpty(toAdd))
                {
                    segments.Add(toAdd);
                }
            }
            // A null or empty NTE array adds nothing, and the result is then just the OBX text.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    // Notes keep their array order, which is the order they were parsed in.
                    string toAdd = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(toAdd))
                    {
                        segments.Add(toAdd);
                    }
                }
            }

            // Segments are separated by "\r" with no trailing terminator. For example, one OBX and
            // two notes give "OBX...\rNTE...\rNTE...", and a group with nothing set gives "".
            return String.Join("\r", segments.ToArray());
        }

    }
}
