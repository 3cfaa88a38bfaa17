/*
 * Represents a patient group of PID, optional PD1, MRG and optional PV1, parsed from and written
 * back to ER7 segment text. CanConsume tests one line against the segments in order until it
 * reaches one that is required or present, and that segment decides the answer.
 * ConsumeTextSegmentsForGroup then pops the four segments from the shared stack in the same fixed
 * order, and GetER7 emits them in that order too. A static, per-class requirement map, built once
 * from the attributes, is handed to the base class.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
#pragma warning disable CS1591 // Ignore not doing doc comments

    // This is an auto generated file for Message Group: PATIENT_ADT_A39
    [DataContract]
    public class PATIENT_ADT_A39 : AbstractGroup
    {

        #region Properties

        /// <summary>
        /// Shared by every instance of this class and filled only by the static constructor.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and non-repeating in each of the nine listed versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [TorveNor.Design.Properties.PropertyClassification("4 PID", 4)]
        public PID PID { get; set; }

        /// <summary>
        /// Optional and non-repeating in all listed versions, so it may stay null.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [TorveNor.Design.Properties.PropertyClassification("6 PD1", 6)]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// Required and non-repeating in all nine versions, like PID.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [TorveNor.Design.Properties.PropertyClassification("8 MRG", 8)]
        public MRG MRG { get; set; }

        /// <summary>
        /// Optional and non-repeating in every listed version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "PV1")]
        [TorveNor.Design.Properties.PropertyClassification("10 PV1", 10)]
        public PV1 PV1 { get; set; }


        #endregion

        #region Public Methods

        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
        {
            // None of the four repeats, so each uses the single-segment call, optional ones
            // included. The fixed order matters because all four draw from one stack.
            this.PID = this.PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>( availableData, options, "MRG" );
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
        }

        internal override bool CanConsume( string availableData, HL7ParserOptions options )
        {
            // A case-insensitive comparison of the line's first three characters only.
            bool weStartWith = availableData.StartsWith( "PID", StringComparison.OrdinalIgnoreCase );

            // A required PID stops the search. If IsRequired reports it required for the version,
            // only a line starting "PID" returns true, and "MRG|..." returns false here without
            // ever reaching the MRG test.
            if ( this.IsRequired( "PID", options.Version ) || weStartWith )
                return weStartWith;

            else
            {
                // Reached only when PID is optional for this version and the line does not begin
                // with it. An optional, absent PD1 lets the test fall through to MRG.
                weStartWith = availableData.StartsWith( "PD1", StringComparison.OrdinalIgnoreCase );

                if ( this.IsRequired( "PD1", options.Version ) || weStartWith )
                    return weStartWith;

                else
                {
                    // The same rule one level down: a required MRG ends the chain here, so PV1 is
                    // examined only when PID, PD1 and MRG are all optional and absent.
                    weStartWith = availableData.StartsWith( "MRG", StringComparison.OrdinalIgnoreCase );

                    if ( this.IsRequired( "MRG", options.Version ) || weStartWith )
                        return weStartWith;

                    else
                    {
                        weStartWith = availableData.StartsWith( "PV1", StringComparison.OrdinalIgnoreCase );

                        // If PV1 is also optional and absent, no segment of the group matches and
                        // the method returns false.
                        if ( this.IsRequired( "PV1", options.Version ) || weStartWith )
                            return weStartWith;

                        else
                            return false;
                    }
                }
            }

        }
        #endregion

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns a fixed name that differs from the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }

        static PATIENT_ADT_A39()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Runs once per class before first use, reading this type's attributes into the shared
            // map.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PATIENT_ADT_A39 ) );

        }

        public override string GetER7( HL7ParserOptions options )
        {
            List<string> ret = new List<string>();

            // Each segment is rendered only if it is set, so a null optional PD1 or PV1 leaves no
            // gap in the output.
            if ( this.PID != null )
            {
                String retVal = this.PID.GetER7( options );
                if ( !String.IsNullOrEmpty( retVal ) )
                {
                    ret.Add( retVal );
                }
            }

            if ( this.PD1 != null )
            {
                String retVal = this.PD1.GetER7( options );
                // An empty rendering is treated like a missing segment and left out.
                if ( !String.IsNullOrEmpty( retVal ) )
                {
                    ret.Add( retVal );
                }
            }

            if ( this.MRG != null )
            {
                String retVal = this.MRG.GetER7( options );
                if ( !String.IsNullOrEmpty( retVal ) )
                {
                    ret.Add( retVal );
                }
            }

            if ( this.PV1 != null )
            {
                String retVal = this.PV1.GetER7( options );
                if ( !String.IsNullOrEmpty( retVal ) )
                {
                    ret.Add( retVal );
                }
            }

            // For example, PID "PID|1", PD1 null, MRG "MRG|2" and PV1 rendering "" together give
            // "PID|1\rMRG|2".
            return string.Join( "\r", ret.ToArray() );

        }
    }
#pragma warning restore CS1591

}
