/*
 * Represents a ROL plus repeating VAR group, whose field attributes cover v23 only, for reading
 * and writing ER7 segment text. CanConsume inspects the next line against ROL, then VAR, and
 * ConsumeTextSegmentsForGroup fills both properties from the caller's stack in that order. GetER7
 * emits the filled segments in the same order, separated by carriage returns.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
#pragma warning disable CS1591 // Ignore not doing doc comments

    // This is an auto generated file for Message Group: PATHWAY_ROLE_PPP_PCD
    [DataContract]
    public class PATHWAY_ROLE_PPP_PCD : AbstractGroup
    {

        #region Properties

        /// <summary>
        /// Static, so all instances share it; the static constructor fills it once before the class
        /// is first used.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// A single required, non-repeating ROL, declared for v23 only.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
        [TorveNor.Design.Properties.PropertyClassification("23 ROL", 23)]
        public ROL ROL { get; set; }

        /// <summary>
        /// Optional and repeating under v23, so it is held as an array that may stay null.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
        public VAR[] VAR { get; set; }


        #endregion

        #region Public Methods

        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
        {
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>( availableData, options, "ROL" );
            // This runs after ROL because both calls draw from one shared stack and the group's
            // order is ROL, then VAR.
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>( availableData, options, "VAR" );
        }

        internal override bool CanConsume( string availableData, HL7ParserOptions options )
        {
            bool weStartWith = availableData.StartsWith( "ROL", StringComparison.OrdinalIgnoreCase );

            // The check falls through to VAR only if ROL is neither required for options.Version
            // nor present at the start of the line.
            if ( this.IsRequired( "ROL", options.Version ) || weStartWith )
                return weStartWith;

            else
            {
                // The same prefix test, ignoring case, now applied to VAR.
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

        static PATHWAY_ROLE_PPP_PCD()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // The reflection setup is keyed on this type, so it picks up only this class's
            // attributes.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PATHWAY_ROLE_PPP_PCD ) );

        }

        public override string GetER7( HL7ParserOptions options )
        {
            List<string> ret = new List<string>();

            // Null segments are skipped, and so are renderings that are null or empty.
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
                    String retVal = this.VAR[i].GetER7( options );
                    if ( !String.IsNullOrEmpty( retVal ) )
                    {
                        ret.Add( retVal );
                    }
                }
            }

            // For example, a ROL rendering "ROL|x" and no VARs gives just "ROL|x", with no
            // separator.
            return string.Join( "\r", ret.ToArray() );

        }
    }
#pragma warning restore CS1591

}
