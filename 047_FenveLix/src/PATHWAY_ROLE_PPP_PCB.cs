/*
 * Models a two-segment group, one ROL followed by a run of VAR segments, and converts it between
 * ER7 text and objects. Parsing is a two-step exchange over the caller's segment stack. CanConsume
 * looks at one line to decide whether this group may start there, then ConsumeTextSegmentsForGroup
 * pops ROL and then the VAR run. GetER7 reverses the process, writing ROL before the VARs. The
 * requirement map is built once per class by the static constructor and is handed to the base
 * class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
#pragma warning disable CS1591 // Ignore not doing doc comments

    // This is an auto generated file for Message Group: PATHWAY_ROLE_PPP_PCB
    [DataContract]
    public class PATHWAY_ROLE_PPP_PCB : AbstractGroup
    {

        #region Properties

        /// <summary>
        /// Filled only by the static constructor and shared by every instance of this class; each
        /// other group class keeps its own separate map.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Marked required and non-repeating under each of the nine listed versions, so it holds a
        /// single ROL object.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ROL")]
        [TorveNor.Design.Properties.PropertyClassification("23 ROL", 23)]
        public ROL ROL { get; set; }

        /// <summary>
        /// Marked repeating and not required in every listed version, hence an array that may be
        /// null or empty.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        public VAR[] VAR { get; set; }


        #endregion

        #region Public Methods

        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
        {
            // ROL is taken first and VAR second from the same stack, so swapping these two calls
            // would change which lines each call receives.
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>( availableData, options, "ROL" );
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>( availableData, options, "VAR" );
        }

        internal override bool CanConsume( string availableData, HL7ParserOptions options )
        {
            // Only the first three characters are compared, ignoring case, so "rol|..." also
            // matches.
            bool weStartWith = availableData.StartsWith( "ROL", StringComparison.OrdinalIgnoreCase );

            // If ROL is required for the parser version, the answer rests on ROL alone. For
            // example, a line starting "VAR" returns false here, even though VAR belongs to the
            // group.
            if ( this.IsRequired( "ROL", options.Version ) || weStartWith )
                return weStartWith;

            else
            {
                // Reached only when ROL is optional for this version and the line does not start
                // with ROL, so the group may then open on a VAR.
                weStartWith = availableData.StartsWith( "VAR", StringComparison.OrdinalIgnoreCase );

                if ( this.IsRequired( "VAR", options.Version ) || weStartWith )
                    return weStartWith;

                else
                    return false;
            }

        }
        #endregion

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "PATHWAY_ROLE"; } }

        static PATHWAY_ROLE_PPP_PCB()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PATHWAY_ROLE_PPP_PCB ) );

        }

        public override string GetER7( HL7ParserOptions options )
        {
            List<string> ret = new List<string>();

            if ( this.ROL != null )
            {
                String retVal = this.ROL.GetER7( options );
                if ( !String.IsNullOrEmpty( retVal ) )
                {
                    ret.Add( retVal );
                }
            }

            if ( this.VAR != null && this.VAR.Length != 0 )
            {
                for ( int i = 0; i < this.VAR.Length; i++ )
                {
                    // VARs are written in array order, and any entry rendering to null or empty is
                    // left out so that no blank segment appears.
                    String retVal = this.VAR[i].GetER7( options );
                    if ( !String.IsNullOrEmpty( retVal ) )
                    {
                        ret.Add( retVal );
                    }
                }
            }

            // Segments are joined with carriage returns, the ER7 segment separator, with none
            // trailing, and an empty list yields "". For example, ROL "ROL|1" with VARs "VAR|a"
            // and "" gives "ROL|1\rVAR|a".
            return string.Join( "\r", ret.ToArray() );

        }
    }
#pragma warning restore CS1591

}
