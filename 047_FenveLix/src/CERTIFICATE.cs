/*
 * Parses and rebuilds an HL7 group of one CER segment followed by any number of ROL segments.
 * CanConsume decides from the leading text whether the group starts here.
 * ConsumeTextSegmentsForGroup then fills CER and the ROL array from the shared stack, and GetER7
 * emits CER followed by each ROL in array order. The static required-map is built once for this
 * type.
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
    public class CERTIFICATE : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private CER afj;
        /// <summary>
        /// ROL holds plain segments, not groups, so it is filled by the array variant of the
        /// segment reader rather than by ProcessGroupArray.
        /// </summary>
        private ROL[] afk;
        /// <summary>
        /// CER
        /// </summary>
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "CER")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "CER")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "CER")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "CER")]
		[DataMember]
		[PropertyClassification("8 CER", 8)]
		public CER CER {
			get { return afj; }
			set { afj = value; }
		}
		
		/// <summary>
		/// ROL
		/// </summary>
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[PropertyClassification("9 ROL", 9)]
		[DataMember]
		public ROL[] ROL {
			get { return afk; }
			set { afk = value; }
		}
		
		
		/// <summary>
		/// CER comes off the stack before the ROL entries; reversing the two calls would change
		/// which entries each one sees.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options) {
		    this.CER = this.PopSegmentParseAndCheckRequired<CER> (availableData, options, "CER");
		    this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL> (availableData, options, "ROL");
		}
		
		/// <summary>
		/// Both members are plain segments, so each is tested by a case-insensitive prefix. With
		/// CER not required, text "rol|..." makes the CER test fail and the ROL test return true.
		/// </summary>
		internal override bool CanConsume (string availableData, HL7ParserOptions options) {
		    bool canConSumeCER = availableData.StartsWith ("CER", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("CER", options.Version) || canConSumeCER) {
		        return canConSumeCER;
		    }
		    else {
		        bool canConSumeROL = availableData.StartsWith ("ROL", StringComparison.OrdinalIgnoreCase);
		        if (IsRequired("ROL", options.Version) || canConSumeROL) {
		            return canConSumeROL;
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
		        return "CERTIFICATE";
		    }
		}
		
		static CERTIFICATE () {
		    SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
		    AbstractHL7ParseableEntity.SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof (CERTIFICATE));
		}
		
		/// <summary>
		/// With CER null and ROL entries giving "R1" and "R2", the result is "R1\rR2"; null or
		/// empty output from any member adds nothing.
		/// </summary>
		public override string GetER7 (HL7ParserOptions options) {
		    var orderedResultsER7 = new List<string> ();
		    string result;
		    if (this.CER != null) {
		        result = this.CER.GetER7 (options);
		        if (!String.IsNullOrEmpty (result))
		            orderedResultsER7.Add (result);
		    }
		    if ((this.ROL != null) && this.ROL.Length > 0) {
		        for (int i = 0; i < this.ROL.Length; i++) {
		            result = this.ROL [i].GetER7 (options);
		            if (!String.IsNullOrEmpty (result))
		                orderedResultsER7.Add (result);
		        }
		    }
		    return String.Join ("\r", orderedResultsER7.ToArray ());
		}
    }
}
