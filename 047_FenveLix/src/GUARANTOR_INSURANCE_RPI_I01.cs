/*
 * Models a group of repeating GT1 segments followed by repeating INSURANCE_RPI_I01 groups, and
 * converts it between segment text and objects. CanConsume judges from one text line whether the
 * group can begin there. ConsumeTextSegmentsForGroup fills both arrays from one shared stack of
 * lines, and GetER7 writes them back in the same order, GT1 first and INSURANCE second. A static
 * map is filled once from this type and handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
	///  INSURANCE_RPI_I01
	/// </remarks>
	[DataContract]
	public  class GUARANTOR_INSURANCE_RPI_I01 : AbstractGroup {
		/// <summary>
		/// One map per class, shared by every instance and assigned only in the static constructor.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The GT1 segment.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "GT1")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("20 GT1",20)]
		public GT1[] GT1 { get; set; }
		/// <summary>
		/// The INSURANCE_RPI_I01 group.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.True, "INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "INSURANCE_RPI_I01")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "INSURANCE_RPI_I01")]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("23 INSURANCE",23)]
		public INSURANCE_RPI_I01[] INSURANCE { get; set; }
		/// <summary>
		/// Both calls read the same stack, so their order matters: GT1 lines are taken first, as
		/// GetER7 writes them, and the INSURANCE step starts with whatever lines remain.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options ) {

			this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			INSURANCE = ProcessGroupArray<INSURANCE_RPI_I01>(availableData, options,"INSURANCE");
		}
		/// <summary>
 		/// Determines whether available data can be consumed by this class
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {

			// This is a case-insensitive prefix test, so a line starting "gt1" also counts as GT1;
			// a null line makes StartsWith throw.
			var consumeGT1 = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
			// If GT1 is required for the version, a line that does not start with GT1 returns
			// false at once, and INSURANCE is never asked.
			if (IsRequired("GT1",options.Version) || consumeGT1) {
				return consumeGT1;
			}
			else {
				// A throwaway INSURANCE_RPI_I01 is built only to ask its CanConsume, and nothing
				// is stored on this instance.
				var insurance = new INSURANCE_RPI_I01();
				var consumeINSURANCE = insurance.CanConsume(availableData, options);
				// This is reached only when GT1 is optional and the line is not a GT1; the
				// INSURANCE attributes mark it required in v23, v25, v251, v26, v28 and v281, but
				// not in v231, v24 or v27.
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
		/// <summary>
		/// Runs once, before the class is first used, so the map is filled before any instance
		/// reads it.
		/// </summary>
		static GUARANTOR_INSURANCE_RPI_I01() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GUARANTOR_INSURANCE_RPI_I01));
		}
		///<summary>
        ///Generates the portion of the text message that represents this message  
        ///</summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> childER7 = new List<string>();

            // A null or empty array adds nothing, so an instance with neither part set returns an
            // empty string.
            if (this.GT1 != null && this.GT1.Length > 0)
            {
                for (int i = 0; i < this.GT1.Length; i++)
                {
                    // Elements are not null-checked; a null entry throws NullReferenceException
                    // here.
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

            // Separators go only between entries: GT1 texts A and B plus INSURANCE text C give
            // "A\rB\rC", with nothing trailing.
            return string.Join("\r", childER7.ToArray());
        }
	}
}
