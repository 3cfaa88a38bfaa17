namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;

    ///  <summary>
    ///  GOAL_OBSERVATION (PPV_PCA) - 
    ///  <para>The GOAL_OBSERVATION segments are the generic “fan out” point for all summary device and/or intervention level messaging. </para>
    ///  </summary>
    [DataContract]
    public class GOAL_OBSERVATION_PPV_PCA : AbstractGroup
    {
        /// <summary>
        /// Filled once by the static constructor and shared by all instances of this class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// OBX (Observation/Result) - 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] {"49 OBX"}, 49)]
        [HL7Field( HL7Version.v23, 49, HL7Repeat.False, HL7Required.True, "OBX" ) ]
        [HL7Field( HL7Version.v231, 52, HL7Repeat.False, HL7Required.True, "OBX" ) ]
        [HL7Field( HL7Version.v24, 52, HL7Repeat.False, HL7Required.True, "OBX" ) ]
        [HL7Field( HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "OBX" ) ]
        [HL7Field( HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "OBX" ) ]
        [HL7Field( HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "OBX" ) ]
        [HL7Field( HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX" ) ]
        public OBX OBX { get; set;}

        /// <summary>
        /// NTE (Notes and Comments (for Observations)) - 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] {"19 NTE"}, 19)]
        [HL7Field( HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE" ) ]
        [HL7Field( HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE" ) ]
        [HL7Field( HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE" ) ]
        [HL7Field( HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE" ) ]
        [HL7Field( HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE" ) ]
        [HL7Field( HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE" ) ]
        [HL7Field( HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE" ) ]
        public NTE[] NTE { get; set;}

        /// <summary> 
        /// Pops the segments of this group from the stack in order, parses them and checks 
        /// that the required ones are present. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options ) {
            // OBX is popped before NTE because the stack's top is the next unread segment and the
            // notes follow their observation.
            this.OBX = this.PopSegmentParseAndCheckRequired<OBX>( availableData, options, "OBX" );
            // The notes are repeatable and optional, so an empty result still leaves a valid
            // group.
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );

        }

        /// <summary>
        /// Returns whether the given segment can be consumed by this group.
        /// </summary>
        internal override bool CanConsume( string availableData, HL7ParserOptions options ) {
            // OBX is required in every version declared here, so in those versions only an OBX-led
            // segment opens the group. The match ignores case.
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
            // The map comes from this class's HL7Field attributes, so editing a version attribute
            // changes these answers.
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
        static GOAL_OBSERVATION_PPV_PCA () {
            // Built here so requiredness is known before any instance exists.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( GOAL_OBSERVATION_PPV_PCA ) );
        }

        /// <summary>
        /// This should take the properties of the object and turn them into an ER7 encoded
        /// string for transmission or saving.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            // A null OBX is left out rather than emitted as an empty segment.
            if (this.OBX != null)
            {
                string toAdd = this.OBX.GetER7(options);
                // Empty output is skipped to avoid a blank segment between separators.
                if (!String.IsNullOrEmpty(toAdd))
                {
                    segments.Add(toAdd);
                }
            }
            // A null or empty NTE array contributes nothing.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    // Notes keep their array order.
                    string toAdd = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(toAdd))
                    {
                        segments.Add(toAdd);
                    }
                }
            }

            // Segments are joined with "\r" and no trailing terminator. For example, one OBX and
            // one note give "OBX...\rNTE...", and an empty group gives "".
            return String.Join("\r", segments.ToArray());
        }

    }
}
