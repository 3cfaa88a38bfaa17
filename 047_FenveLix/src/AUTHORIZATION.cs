/*
 * Parses and rebuilds an HL7 group made of an AUT segment, an optional CTD segment and a repeating
 * PROVIDER group. A parent parser first asks CanConsume whether the text at hand opens this group.
 * ConsumeTextSegmentsForGroup then fills the three properties from the shared segment stack in
 * AUT, CTD, PROVIDER order, and GetER7 writes them back out in that same order. The static map is
 * built once in the static constructor and reaches the base class through the
 * MAP_OF_SEGMENT_TO_REQUIRED override.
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
    public class AUTHORIZATION : AbstractGroup {
        /// <summary>
        /// Shared by all AUTHORIZATION instances; the static constructor fills it once, and nothing
        /// in this class replaces it afterwards.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private AUT aez;
        private CTD afa;
        /// <summary>
        /// May be null or empty; GetER7 treats both cases the same and writes no provider lines.
        /// </summary>
        private PROVIDER[] afb;
        /// <summary>
        /// AUT
        /// </summary>
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "AUT")]
		[DataMember]
		[PropertyClassification("7 AUT", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "AUT")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "AUT")]
		public AUT AUT {
			get { return aez; }
			set { aez = value; }
		}
		
		/// <summary>
		/// CTD
		/// </summary>
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "CTD")]
		[DataMember]
		[PropertyClassification("9 CTD", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "CTD")]
		public CTD CTD {
			get { return afa; }
			set { afa = value; }
		}
		
		/// <summary>
		/// PROVIDER
		/// </summary>
		[PropertyClassification("12 PROVIDER", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.True, "PROVIDER")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.True, "PROVIDER")]
		[DataMember]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.True, "PROVIDER")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.True, "PROVIDER")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "PROVIDER")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.True, "PROVIDER")]
		public PROVIDER[] PROVIDER {
			get { return afb; }
			set { afb = value; }
		}
		
		
		/// <summary>
		/// All three calls share one stack, and each works on it as the previous call left it.
		/// Swapping them would change which entries each member sees, so this order must stay in
		/// step with CanConsume and GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options) {
		    this.AUT = this.PopSegmentParseAndCheckRequired<AUT> (availableData, options, "AUT");
		    this.CTD = this.PopSegmentParseAndCheckRequired<CTD> (availableData, options, "CTD");
		    this.PROVIDER = this.ProcessGroupArray<PROVIDER> (availableData, options, "PROVIDER");
		}
		
		/// <summary>
		/// Walks the members in order and stops at the first one that is either required for
		/// options.Version or matched by the text. For example, if AUT is not required and the text
		/// starts "ctd|...", the AUT test fails, the CTD test passes because case is ignored, and
		/// the result is true. A null availableData throws on StartsWith.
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
		        else {
		            // PROVIDER is a group, not a segment, so a throwaway instance's own CanConsume
		            // decides instead of a name prefix.
		            var canConSumePROVIDER1 = new PROVIDER();
		            bool canConSumePROVIDER = canConSumePROVIDER1.CanConsume (availableData, options);
		            if (IsRequired("PROVIDER", options.Version) || canConSumePROVIDER) {
		                return canConSumePROVIDER;
		            }
		        }
		    }
		    // Reached only when no member is required and none matched the text.
		    return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
		    get {
		        return SEGMENT_VERSION_REQUIRED_MAP;
		    }
		}
		
		public override string HL7ENTITY_TYPE_NAME {
		    get {
		        return "AUTHORIZATION";
		    }
		}
		
		/// <summary>
		/// Runs once for the type before its first use, so every instance reads the same filled
		/// dictionary.
		/// </summary>
		static AUTHORIZATION () {
		    SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
		    AbstractHL7ParseableEntity.SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof (AUTHORIZATION));
		}
		
		/// <summary>
		/// Null members and members whose own output is null or empty are skipped, so no blank
		/// lines appear. With AUT giving "AUT|x", CTD null and two providers giving "P1" and "",
		/// the result is "AUT|x\rP1". With every member null the result is an empty string.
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
		    if ((this.PROVIDER != null) && this.PROVIDER.Length > 0) {
		        for (int i = 0; i < this.PROVIDER.Length; i++) {
		            result = this.PROVIDER [i].GetER7 (options);
		            if (!String.IsNullOrEmpty (result))
		                orderedResultsER7.Add (result);
		        }
		    }
		    return String.Join ("\r", orderedResultsER7.ToArray ());
		}
    }
}
