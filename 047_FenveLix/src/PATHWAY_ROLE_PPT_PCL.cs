/*
 * Models a group of a required ROL followed by optional, repeating VAR segments, with field
 * attributes for v23 through v27. Parsing first asks CanConsume whether a line can open the group.
 * It then has ConsumeTextSegmentsForGroup pop ROL and the VAR run from a shared stack, in that
 * fixed order. GetER7 rebuilds the text in the same order. The static map built from this class's
 * attributes is exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
#pragma warning disable CS1591 // Ignore not doing doc comments

    // This is an auto generated file for Message Group: PATHWAY_ROLE_PPT_PCL
    [DataContract]
    public class PATHWAY_ROLE_PPT_PCL : AbstractGroup
    {

        #region Properties

        /// <summary>
        /// Built once in the static constructor and shared by all instances; each group class has
        /// its own map.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required and non-repeating under each of the seven listed versions, v23 to v27; no later
        /// versions are declared.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "ROL")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "ROL")]
        [TorveNor.Design.Properties.PropertyClassification("29 ROL", 29)]
        public ROL ROL { get; set; }

        /// <summary>
        /// Repeating and not required under the same seven versions, so it is an array that may be
        /// null or empty after parsing.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
        [TorveNor.Design.Properties.PropertyClassification("24 VAR", 24)]
        public VAR[] VAR { get; set; }


        #endregion

        #region Public Methods

        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
        {
            // The order of these two pops matches the group's segment order, and moving them would
            // hand the wrong lines to each parser.
            this.ROL = this.PopSegmentParseAndCheckRequired<ROL>( availableData, options, "ROL" );
            this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>( availableData, options, "VAR" );
        }

        internal override bool CanConsume( string availableData, HL7ParserOptions options )
        {
            // A case-insensitive test of the first three characters only.
            bool weStartWith = availableData.StartsWith( "ROL", StringComparison.OrdinalIgnoreCase );

            // A required ROL settles the answer immediately. For example, "VAR|..." returns false
            // when ROL is required for the version, and "ROL|..." returns true either way.
            if ( this.IsRequired( "ROL", options.Version ) || weStartWith )
                return weStartWith;

            else
            {
                // Reached only when ROL is optional and the line does not begin with it.
                weStartWith = availableData.StartsWith( "VAR", StringComparison.OrdinalIgnoreCase );

                // If VAR is neither required nor present, no segment of the group can open here
                // and the method returns false.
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

        static PATHWAY_ROLE_PPT_PCL()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Reads the attributes of this exact type into the fresh dictionary, so the
            // requirement data follows the declarations above.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PATHWAY_ROLE_PPT_PCL ) );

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

            // Both null and zero-length arrays are skipped, so no VAR output is produced.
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

            // For example, "ROL|p" with VARs "VAR|1" and "VAR|2" gives "ROL|p\rVAR|1\rVAR|2", with
            // no trailing carriage return.
            return string.Join( "\r", ret.ToArray() );

        }
    }
#pragma warning restore CS1591

}
