/*
 * Parses and rebuilds an HL7 group, with attributes listed only for v27, made of an ORC segment,
 * two repeating nested groups and repeating CTI segments. CanConsume lets a parent parser ask
 * whether the text at hand opens the group; it checks members in order and hands the nested groups
 * to fresh instances. ConsumeTextSegmentsForGroup then fills ORC, CLINICAL_HISTORY_DETAIL,
 * ROLE_CLINICAL_HISTORY and CTI from the shared stack in that order. GetER7 writes them back in
 * the same order, and the static required-map is built once for this type.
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
    public class CLINICAL_HISTORY : AbstractGroup {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private ORC afl;
        /// <summary>
        /// Nested groups, read with ProcessGroupArray; CTI below holds plain segments instead.
        /// </summary>
        private CLINICAL_HISTORY_DETAIL[] afm;
        private ROLE_CLINICAL_HISTORY[] afn;
        /// <summary>
        /// Plain repeating segment, read with the array variant of the segment reader and tested in
        /// CanConsume by a name prefix.
        /// </summary>
        private CTI[] afo;
        /// <summary>
        /// ORC
        /// </summary>
        [DataMember]
		[PropertyClassification("42 ORC", 42)]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC {
			get { return afl; }
			set { afl = value; }
		}
		
		/// <summary>
		/// CLINICAL_HISTORY_DETAIL
		/// </summary>
		[DataMember]
		[PropertyClassification("43 CLINICAL_HISTORY_DETAIL", 43)]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL")]
		public CLINICAL_HISTORY_DETAIL[] CLINICAL_HISTORY_DETAIL {
			get { return afm; }
			set { afm = value; }
		}
		
		/// <summary>
		/// ROLE_CLINICAL_HISTORY
		/// </summary>
		[DataMember]
		[PropertyClassification("73 ROLE_CLINICAL_HISTORY", 73)]
		[HL7Field(HL7Version.v27, 73, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY")]
		public ROLE_CLINICAL_HISTORY[] ROLE_CLINICAL_HISTORY {
			get { return afn; }
			set { afn = value; }
		}
		
		/// <summary>
		/// CTI
		/// </summary>
		[HL7Field(HL7Version.v27, 83, HL7Repeat.True, HL7Required.False, "CTI")]
		[DataMember]
		[PropertyClassification("83 CTI", 83)]
		public CTI[] CTI {
			get { return afo; }
			set { afo = value; }
		}
		
		
		/// <summary>
		/// Order matters because all four calls draw from one stack, and each sees only what the
		/// calls before it left behind. The two group arrays sit between ORC and CTI, so a new
		/// member must go at the same position here, in CanConsume and in GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options) {
		    this.ORC = this.PopSegmentParseAndCheckRequired<ORC> (availableData, options, "ORC");
		    this.CLINICAL_HISTORY_DETAIL = this.ProcessGroupArray<CLINICAL_HISTORY_DETAIL> (availableData, options, "CLINICAL_HISTORY_DETAIL");
		    this.ROLE_CLINICAL_HISTORY = this.ProcessGroupArray<ROLE_CLINICAL_HISTORY> (availableData, options, "ROLE_CLINICAL_HISTORY");
		    this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI> (availableData, options, "CTI");
		}
		
		/// <summary>
		/// Checks ORC, then the two nested groups, then CTI, and the first member that is required
		/// for options.Version or matches decides. For example, with ORC and
		/// CLINICAL_HISTORY_DETAIL not required and the text opening a ROLE_CLINICAL_HISTORY group,
		/// the third test returns true and CTI is never checked.
		/// </summary>
		internal override bool CanConsume (string availableData, HL7ParserOptions options) {
		    bool canConSumeORC = availableData.StartsWith ("ORC", StringComparison.OrdinalIgnoreCase);
		    if (IsRequired("ORC", options.Version) || canConSumeORC) {
		        return canConSumeORC;
		    }
		    else {
		        // Each nested-group test builds a new empty instance only to call its CanConsume,
		        // then drops it.
		        var canConSumeCLINICAL_HISTORY_DETAIL1 = new CLINICAL_HISTORY_DETAIL();
		        bool canConSumeCLINICAL_HISTORY_DETAIL = canConSumeCLINICAL_HISTORY_DETAIL1.CanConsume (availableData, options);
		        if (IsRequired("CLINICAL_HISTORY_DETAIL", options.Version) || canConSumeCLINICAL_HISTORY_DETAIL) {
		            return canConSumeCLINICAL_HISTORY_DETAIL;
		        }
		        else {
		            var canConSumeROLE_CLINICAL_HISTORY1 = new ROLE_CLINICAL_HISTORY();
		            bool canConSumeROLE_CLINICAL_HISTORY = canConSumeROLE_CLINICAL_HISTORY1.CanConsume (availableData, options);
		            if (IsRequired("ROLE_CLINICAL_HISTORY", options.Version) || canConSumeROLE_CLINICAL_HISTORY) {
		                return canConSumeROLE_CLINICAL_HISTORY;
		            }
		            else {
		                bool canConSumeCTI = availableData.StartsWith ("CTI", StringComparison.OrdinalIgnoreCase);
		                if (IsRequired("CTI", options.Version) || canConSumeCTI) {
		                    return canConSumeCTI;
		                }
		            }
		        }
		    }
		    // Reached only when no member is required and none matched, so text starting with any
		    // other segment name is rejected.
		    return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
		    get {
		        return SEGMENT_VERSION_REQUIRED_MAP;
		    }
		}
		
		public override string HL7ENTITY_TYPE_NAME {
		    get {
		        return "CLINICAL_HISTORY";
		    }
		}
		
		static CLINICAL_HISTORY () {
		    SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
		    AbstractHL7ParseableEntity.SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof (CLINICAL_HISTORY));
		}
		
		/// <summary>
		/// Output follows ORC, every detail group, every role group and then every CTI, each in
		/// array order, skipping null arrays and empty results. For example, ORC giving "O", one
		/// CTI giving "C" and both group arrays null yield "O\rC".
		/// </summary>
		public override string GetER7 (HL7ParserOptions options) {
		    var orderedResultsER7 = new List<string> ();
		    string result;
		    if (this.ORC != null) {
		        result = this.ORC.GetER7 (options);
		        if (!String.IsNullOrEmpty (result))
		            orderedResultsER7.Add (result);
		    }
		    if ((this.CLINICAL_HISTORY_DETAIL != null) && this.CLINICAL_HISTORY_DETAIL.Length > 0) {
		        for (int i = 0; i < this.CLINICAL_HISTORY_DETAIL.Length; i++) {
		            result = this.CLINICAL_HISTORY_DETAIL [i].GetER7 (options);
		            if (!String.IsNullOrEmpty (result))
		                orderedResultsER7.Add (result);
		        }
		    }
		    if ((this.ROLE_CLINICAL_HISTORY != null) && this.ROLE_CLINICAL_HISTORY.Length > 0) {
		        for (int i = 0; i < this.ROLE_CLINICAL_HISTORY.Length; i++) {
		            result = this.ROLE_CLINICAL_HISTORY [i].GetER7 (options);
		            if (!String.IsNullOrEmpty (result))
		                orderedResultsER7.Add (result);
		        }
		    }
		    if ((this.CTI != null) && this.CTI.Length > 0) {
		        for (int i = 0; i < this.CTI.Length; i++) {
		            result = this.CTI [i].GetER7 (options);
		            if (!String.IsNullOrEmpty (result))
		                orderedResultsER7.Add (result);
		        }
		    }
		    return String.Join ("\r", orderedResultsER7.ToArray ());
		}
    }
}
