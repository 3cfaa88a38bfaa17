/*
 * Parses and rebuilds an HL7 group of an IVC segment, a BRANEREX entry and a repeating
 * PSL_ITEM_INFO group, with attributes listed only for v26 and v27. CanConsume lets a parent
 * parser test whether the text at hand opens the group. ConsumeTextSegmentsForGroup then fills the
 * members from the shared segment stack, and GetER7 turns them back into text. Parsing, testing
 * and output all follow the same member order, and the static map built for this type backs
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class AUTHORIZATION_INFO : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private IVC afg;
        private BRANEREX afh;
        /// <summary>
        /// Null until parsed or set; GetER7 treats null and an empty array alike.
        /// </summary>
        private PSL_ITEM_INFO[] afi;
        /// <summary>
        /// IVC
        /// </summary>
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "IVC")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "IVC")]
		[DataMember]
		[PropertyClassification("10 IVC", 10)]
		public IVC IVC {
			get { return afg; }
			set { afg = value; }
		}
		
		/// <summary>
		/// BRANEREX
		/// </summary>
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[DataMember]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		[PropertyClassification("11 BRANEREX", 11)]
		public BRANEREX BRANEREX {
			get { return afh; }
			set { afh = value; }
		}
		
		
		/// <summary>
		/// PSL_ITEM_INFO
		/// </summary>
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO")]
		[DataMember]
		[PropertyClassification("12 PSL_ITEM_INFO", 12)]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO")]
		public PSL_ITEM_INFO[] PSL_ITEM_INFO {
			get { return afi; }
			set { afi = value; }
		}
		
		
		/// <summary>
		/// IVC must be taken first, because every call draws from the stack as the previous one
		/// left it.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options) {
		    this.IVC = this.PopSegmentParseAndCheckRequired<IVC> (availableData, options, "IVC");
		    this.BRANEREX = this.PopSegmentParseAndCheckRequired<BRANEREX> (availableData, options, "BRANEREX");
		    // The repeating item groups are read after BRANEREX, and keep being read while the stack
		    // top fits one.
		    this.PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO> (availableData, options, "PSL_ITEM_INFO");
		}
		
		/// <summary>
		/// The first member that is required for options.Version, or that the text matches, decides
		/// the answer. For example, with IVC not required and text "BRANEREX|...", the IVC test
		/// fails and the BRANEREX test returns true. BRANEREX is matched by its full eight-letter
		/// name, so text starting "BRA" alone does not match.
		/// </summary>
		internal override bool CanConsume (string availableData, HL7ParserOptions options) {
		    bool canConSumeIVC = availableData.StartsWith ("IVC", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("IVC", options.Version) || canConSumeIVC) {
		        return canConSumeIVC;
		    }
		    else {
		        bool canConSumeBRANEREX = availableData.StartsWith ("BRANEREX", StringComparison.OrdinalIgnoreCase);
		        if (IsRequired("BRANEREX", options.Version) || canConSumeBRANEREX) {
		            return canConSumeBRANEREX;
		        }
		        else {
		            // PSL_ITEM_INFO is a group, so a new empty instance applies its own CanConsume
		            // to the text instead of a name prefix.
		            var canConSumePSL_ITEM_INFO1 = new PSL_ITEM_INFO();
		            bool canConSumePSL_ITEM_INFO = canConSumePSL_ITEM_INFO1.CanConsume (availableData, options);
		            if (IsRequired("PSL_ITEM_INFO", options.Version) || canConSumePSL_ITEM_INFO) {
		                return canConSumePSL_ITEM_INFO;
		            }
		        }
		    }
		    // Reached only when none of the three members is required and none matches.
		    return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
		    get {
		        return SEGMENT_VERSION_REQUIRED_MAP;
		    }
		}
		
		public override string HL7ENTITY_TYPE_NAME {
		    get {
		        return "AUTHORIZATION_INFO";
		    }
		}
		
		/// <summary>
		/// Fills the map before the type's first use; every instance then reads the same
		/// dictionary.
		/// </summary>
		static AUTHORIZATION_INFO () {
		    SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
		    AbstractHL7ParseableEntity.SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof (AUTHORIZATION_INFO));
		}
		
		/// <summary>
		/// Members that are null, or whose GetER7 returns null or empty, add no line. For example,
		/// an item array of three whose middle item yields "" contributes two item lines.
		/// </summary>
		public override string GetER7 (HL7ParserOptions options) {
		    var orderedResultsER7 = new List<string> ();
		    string result;
		    if (this.IVC != null) {
		        result = this.IVC.GetER7 (options);
		        if (!String.IsNullOrEmpty (result))
		            orderedResultsER7.Add (result);
		    }
		    if (this.BRANEREX != null) {
		        result = this.BRANEREX.GetER7 (options);
		        if (!String.IsNullOrEmpty (result))
		            orderedResultsER7.Add (result);
		    }
		    if ((this.PSL_ITEM_INFO != null) && this.PSL_ITEM_INFO.Length > 0) {
		        for (int i = 0; i < this.PSL_ITEM_INFO.Length; i++) {
		            result = this.PSL_ITEM_INFO [i].GetER7 (options);
		            if (!String.IsNullOrEmpty (result))
		                orderedResultsER7.Add (result);
		        }
		    }
		    // Carriage return separates segments in ER7 text, giving IVC, BRANEREX, then each item in
		    // array order.
		    return String.Join ("\r", orderedResultsER7.ToArray ());
		}
    }
}
