/*
 * Models a group of repeating GT1 segments followed by repeating INSURANCE_RQA_I11 groups, with
 * attributes only for v23. CanConsume checks whether one line can open the group, and
 * ConsumeTextSegmentsForGroup fills GT1 and then INSURANCE from one shared stack of lines. GetER7
 * writes them back in that order. A static map built once from this type is passed to the base
 * class.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix {
	/// <summary>
	/// The GUARANTOR_INSURANCE Group contains the following elements:
	/// </summary>
	/// <remarks>
	/// Segments included in the Group:
	///  GT1
	///  INSURANCE_RQA_I11
	/// </remarks>
	[DataContract]
	public  class GUARANTOR_INSURANCE_RQA_I11 : AbstractGroup {
		/// <summary>
		/// Shared by all instances; only the static constructor assigns it.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The GT1 segment.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "GT1")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("28 GT1",28)]
		public GT1[] GT1 { get; set; }
		/// <summary>
		/// The INSURANCE_RQA_I11 group.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.False, "INSURANCE_RQA_I11")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("31 INSURANCE",31)]
		public INSURANCE_RQA_I11[] INSURANCE { get; set; }
		/// <summary>
		/// Order matters on the shared stack: GT1 is taken first, mirroring GetER7, so INSURANCE
		/// sees only what remains.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options ) {

			this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			INSURANCE = ProcessGroupArray<INSURANCE_RQA_I11>(availableData, options,"INSURANCE");
		}
		/// <summary>
 		/// Determines whether available data can be consumed by this class
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {

			// The match ignores case and checks only the start of the line; a null line throws.
			var consumeGT1 = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
			// If GT1 is required, its prefix test is the whole answer; its v23 attribute marks it
			// not required.
			if (IsRequired("GT1",options.Version) || consumeGT1) {
				return consumeGT1;
			}
			else {
				// Built only to ask whether the nested group accepts the line; it is not kept.
				var insurance = new INSURANCE_RQA_I11();
				var consumeINSURANCE = insurance.CanConsume(availableData, options);
				// INSURANCE is marked optional in its v23 attribute, so an unmatched line reaches
				// the final false.
				if (IsRequired("INSURANCE",options.Version) || consumeINSURANCE) {
					return consumeINSURANCE;
				}
			}

		return false;

		}
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { 
			get {return SEGMENT_VERSION_REQUIRED_MAP;}
		}
		public override string HL7ENTITY_TYPE_NAME {
			get { return "GUARANTOR_INSURANCE";}
		}
		static GUARANTOR_INSURANCE_RQA_I11() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GUARANTOR_INSURANCE_RQA_I11));
		}
		///<summary>
        ///Generates the portion of the text message that represents this message  
        ///</summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> childER7 = new List<string>();

            // Null or empty arrays add nothing, but a null element throws.
            if (this.GT1 != null && this.GT1.Length > 0)
            {
                for (int i = 0; i < this.GT1.Length; i++)
                {
                    string elER7 = this.GT1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(elER7))
                    {
                        childER7.Add(elER7);
                    }
                }
            }

            if (this.INSURANCE != null && this.INSURANCE.Length > 0)
            {
                for (int i = 0; i < this.INSURANCE.Length; i++)
                {
                    string elER7 = this.INSURANCE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(elER7))
                    {
                        childER7.Add(elER7);
                    }
                }
            }

            // "\r" is placed between entries only, so an empty group yields "".
            return string.Join("\r", childER7.ToArray());
        }
	}
}
