/*
 * Parses and rebuilds an HL7 group holding an AUT segment followed by an optional CTD segment,
 * with no repeating part. CanConsume tells a parent parser whether the text at hand opens the
 * group. ConsumeTextSegmentsForGroup then fills AUT and CTD from the shared stack in that order,
 * and GetER7 writes them back in the same order joined by carriage returns. Its static
 * required-map is built once for this type.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class AUTHORIZATION_CONTACT : AbstractGroup {
        /// <summary>
        /// Each group type keeps its own static map; the static constructor passes
        /// typeof(AUTHORIZATION_CONTACT) to fill this one.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private AUT afe;
        private CTD aff;
        /// <summary>
        /// AUT
        /// </summary>
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[DataMember]
		[PropertyClassification("6 AUT", 6)]
		public AUT AUT {
			get { return afe; }
			set { afe = value; }
		}
		
		/// <summary>
		/// CTD
		/// </summary>
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CTD")]
		[DataMember]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CTD")]
		[PropertyClassification("8 CTD", 8)]
		public CTD CTD {
			get { return aff; }
			set { aff = value; }
		}
		
		
		/// <summary>
		/// AUT is taken before CTD because both calls draw on the same stack in turn; this order
		/// must stay in step with CanConsume and GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options) {
		    this.AUT = this.PopSegmentParseAndCheckRequired<AUT> (availableData, options, "AUT");
		    this.CTD = this.PopSegmentParseAndCheckRequired<CTD> (availableData, options, "CTD");
		}
		
		/// <summary>
		/// With only two members, the search ends after CTD. If IsRequired reports AUT as required
		/// for options.Version, the text must start with "AUT". Otherwise, text starting "CTD" also
		/// opens the group, and anything else gives false.
		/// </summary>
		internal override bool CanConsume (string availableData, HL7ParserOptions options) {
		    bool canConSumeAUT = availableData.StartsWith ("AUT", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("AUT", options.Version) || canConSumeAUT) {
		        return canConSumeAUT;
		    }
		    else {
		        bool canConSumeCTD = availableData.StartsWith ("CTD", StringComparison.OrdinalIgnoreCase);
		        if (IsRequired("CTD", options.Version) || canConSumeCTD) {
		            return canConSumeCTD;
		        }
		    }
		    return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
		    get {
		        return SEGMENT_VERSION_REQUIRED_MAP;
		    }
		}
		
		public override string HL7ENTITY_TYPE_NAME {
		    get {
		        return "AUTHORIZATION_CONTACT";
		    }
		}
		
		static AUTHORIZATION_CONTACT () {
		    SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
		    AbstractHL7ParseableEntity.SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof (AUTHORIZATION_CONTACT));
		}
		
		/// <summary>
		/// Produces at most two segment lines. When only CTD is set, the output is just its text;
		/// when both members are null or give empty text, the output is an empty string.
		/// </summary>
		public override string GetER7 (HL7ParserOptions options) {
		    var orderedResultsER7 = new List<string> ();
		    string result;
		    if (this.AUT != null) {
		        result = this.AUT.GetER7 (options);
		        if (!String.IsNullOrEmpty (result))
		            orderedResultsER7.Add (result);
		    }
		    if (this.CTD != null) {
		        result = this.CTD.GetER7 (options);
		        if (!String.IsNullOrEmpty (result))
		            orderedResultsER7.Add (result);
		    }
		    return String.Join ("\r", orderedResultsER7.ToArray ());
		}
    }
}
