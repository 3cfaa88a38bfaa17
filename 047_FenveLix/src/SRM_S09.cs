/*
 * Models one SRM^S09 scheduling request message as typed segment and group properties, reads it
 * from a stack of segment text, and writes it back out as ER7 text. The constructor stamps the MSH
 * message type when MSH exists. ConsumeTextSegments pops the segments in a fixed order chosen by
 * options.Version, then hands any remaining segments to Z-segment handling. The static constructor
 * builds one shared segment-to-required map, which MAP_OF_SEGMENT_TO_REQUIRED returns. GetER7
 * writes every non-null property in declaration order, then the Z segments, joined by carriage
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Scheduling Request Message
	/// </summary>
	[DataContract]
	public class SRM_S09 : AbstractMessage
	{
      /// <summary>
      /// One dictionary shared by every instance. It is created and filled once in the static
      /// constructor and then only read through MAP_OF_SEGMENT_TO_REQUIRED.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

      /// <summary>
      /// Sets MSH to message code "SRM" and trigger event "S09". When MSH is null at this point,
      /// the message type is left unset and nothing else is created.
      /// </summary>
      public SRM_S09()
		{
			if( this.MSH != null )
			{
				this.MSH.MessageType = new MSG()
				{ 
					MessageCode = "SRM", 
					TriggerEvent = "S09"
				};
			}
		}
        

		/// <summary>
		/// ARQ is at position 2 and is marked required in all nine listed versions, from v23
		/// through v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("ARQ", 2)]		
		[HL7Field(HL7Version.v23,  2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v231,  2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v24,  2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v25,  2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v251,  2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v26,  2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v27,  2, HL7Repeat.False, HL7Required.True, "ARQ")]
		[HL7Field(HL7Version.v28,  2, HL7Repeat.False, HL7Required.True, "ARQ")]
	    [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
		public ARQ ARQ { get; set; }

		/// <summary>
		/// APR is optional in every version. Its position moves from 4 in v23 through v24 to 3 from
		/// v25 onward.
		/// </summary>
		[DataMember]
		[PropertyClassification("APR", 4)]		
		[HL7Field(HL7Version.v23,  4, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v231,  4, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v24,  4, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v25,  3, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v251,  3, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v26,  3, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v27,  3, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v28,  3, HL7Repeat.False, HL7Required.False, "APR")]
	    [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "APR")]
		public APR APR { get; set; }

		/// <summary>
		/// NTE repeats in every version, at position 8 up to v24 and position 4 from v25 onward.
		/// ConsumeTextSegments and GetER7 both treat it as an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 8)]		
		[HL7Field(HL7Version.v23,  8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231,  8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24,  8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25,  4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251,  4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26,  4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27,  4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28,  4, HL7Repeat.True, HL7Required.False, "NTE")]
	    [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// The attributes mark PATIENT as non-repeating for v23 through v24 and repeating from v25
		/// onward, but the property is always an array. The group name in the attributes ends in
		/// S09 only for v23 and in S01 for every later version.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 11)]		
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S09")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v25,  5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v251,  5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v26,  5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v27,  5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		[HL7Field(HL7Version.v28,  5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
	    [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
		public PATIENT_SRM_S09[] PATIENT { get; set; }

		/// <summary>
		/// RESOURCES is required for v24, v25, v251, v26, v27 and v281, and optional for v23, v231
		/// and v28. Its position varies by version: 32, 32, 32, 13, 12, 13, 12, 15, 15 in listed
		/// order.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESOURCES", 32)]		
		[HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S09")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
	    [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
		public RESOURCES_SRM_S09[] RESOURCES { get; set; }

		/// <summary>
		/// GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE carry attributes only for
		/// v23, v231 and v24. ConsumeTextSegments fills them only in those three version blocks.
		/// </summary>
		[DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 47)]		
		[HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S09")]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
		public GENERAL_RESOURCE_SRM_S09 GENERAL_RESOURCE { get; set; }

		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 60)]		
		[HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S09")]
		[HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
		[HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
		public LOCATION_RESOURCE_SRM_S09[] LOCATION_RESOURCE { get; set; }

		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 73)]		
		[HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S09")]
		[HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
		[HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
		public PERSONNEL_RESOURCE_SRM_S09 PERSONNEL_RESOURCE { get; set; }

		/// <summary>
		/// DG1 is declared only for v28 and v281, which are the only versions whose parse blocks
		/// read it and whose segment lists include it.
		/// </summary>
		[DataMember]
		[PropertyClassification("DG1", 13)]		
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }


      /// <summary>
      /// The version checks are separate ifs, but each compares against a different value, so at
      /// most one block runs. Every call in a block reads from the same stack, so the calls follow
      /// message order, and reordering them would change which text each property receives. For a
      /// version with no block, no properties are set and the whole stack goes to Z-segment
      /// handling.
      /// </summary>
      internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
      {
            
			if( HL7Version.v23 == options.Version )
			{
				// ARQ and APR are read as single segments, and NTE is read as an array, in that
				// order, in every version block.
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// PATIENT and RESOURCES are read as group arrays in every version, including v23
				// through v24, where the attributes mark PATIENT as non-repeating.
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S09>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S09>(availableData, options, "RESOURCES");
				// Only v23, v231 and v24 go on to read the general, location and personnel
				// resource groups after RESOURCES.
				GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S09>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S09>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S09>(availableData, options, "PERSONNEL_RESOURCE");
            }

			if( HL7Version.v231 == options.Version )
			{
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S09>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S09>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S09>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S09>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S09>(availableData, options, "PERSONNEL_RESOURCE");
            }

			if( HL7Version.v24 == options.Version )
			{
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S09>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S09>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S09>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S09>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S09>(availableData, options, "PERSONNEL_RESOURCE");
            }

			if( HL7Version.v25 == options.Version )
			{
				// From v25 onward the block ends after RESOURCES. GENERAL_RESOURCE,
				// LOCATION_RESOURCE and PERSONNEL_RESOURCE stay at their prior values, which is
				// null on a fresh instance.
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S09>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S09>(availableData, options, "RESOURCES");
            }

			if( HL7Version.v251 == options.Version )
			{
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S09>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S09>(availableData, options, "RESOURCES");
            }

			if( HL7Version.v26 == options.Version )
			{
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S09>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S09>(availableData, options, "RESOURCES");
            }

			if( HL7Version.v27 == options.Version )
			{
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S09>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S09>(availableData, options, "RESOURCES");
            }

			if( HL7Version.v28 == options.Version )
			{
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S09>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S09>(availableData, options, "RESOURCES");
				// In v28 and v281, DG1 is read last, after the RESOURCES groups, matching the
				// segment list those versions return.
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }

			if( HL7Version.v281 == options.Version )
			{
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S09>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S09>(availableData, options, "RESOURCES");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }

            //
            // Z Segment Handling
            //
            if (availableData != null && availableData.Count > 0)
            {
                // Runs only when segments remain after the standard ones, so an empty or null
                // stack skips Z-segment handling entirely.
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack instance that was passed in, holding whatever the standard
            // and Z-segment steps did not consume.
            return availableData;            
      }


     

    /// <summary>
    /// Exposes the static map so that base-class code can look up this message type's entries
    /// without an instance-level copy.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
      {
            get { return SRM_S09.SEGMENT_VERSION_REQUIRED_MAP; }
      }

    /// <summary>
    /// Only v23 lists the segments that belong to the groups (PID through AIP). The other versions
    /// list MSH, ARQ, APR and NTE, and v28 and v281 add DG1. An unlisted version gets an empty
    /// array, never null.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version)
    {
			if( HL7Version.v23 == version)
			{
				return new string[] { "MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
			}
			if( HL7Version.v231 == version)
			{
				return new string[] { "MSH", "ARQ", "APR", "NTE" };
			}
			if( HL7Version.v24 == version)
			{
				return new string[] { "MSH", "ARQ", "APR", "NTE" };
			}
			if( HL7Version.v25 == version)
			{
				return new string[] { "MSH", "ARQ", "APR", "NTE" };
			}
			if( HL7Version.v251 == version)
			{
				return new string[] { "MSH", "ARQ", "APR", "NTE" };
			}
			if( HL7Version.v26 == version)
			{
				return new string[] { "MSH", "ARQ", "APR", "NTE" };
			}
			if( HL7Version.v27 == version)
			{
				return new string[] { "MSH", "ARQ", "APR", "NTE" };
			}
			if( HL7Version.v28 == version)
			{
				return new string[] { "MSH", "ARQ", "APR", "NTE", "DG1" };
			}
			if( HL7Version.v281 == version)
			{
				return new string[] { "MSH", "ARQ", "APR", "NTE", "DG1" };
			}

        return new string[0];
    }

		/// <summary>
		/// The fixed type name, "SRM_S09", which matches the class name for every instance.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "SRM_S09";
			}
		}


		/// <summary>
		/// Runs once per application domain before first use, so SEGMENT_VERSION_REQUIRED_MAP is
		/// filled before any instance can read it. SetupStaticPropertyMap receives the empty
		/// dictionary together with this type.
		/// </summary>
		static SRM_S09()
		{
      	SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof ( SRM_S09 ));
		}

        /// <summary>
        /// Writes the properties in a fixed order that does not depend on options.Version: MSH,
        /// ARQ, APR, NTE, PATIENT, RESOURCES, GENERAL_RESOURCE, LOCATION_RESOURCE,
        /// PERSONNEL_RESOURCE, DG1, then Z segments. A null or empty property adds nothing. A
        /// property parsed under one version is still written if the message is output under
        /// another.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if( this.MSH != null )
			{
				segments.Add(this.MSH.GetER7(options));
			}
			if( this.ARQ != null )
			{
				segments.Add(this.ARQ.GetER7(options));
			}
			if( this.APR != null )
			{
				segments.Add(this.APR.GetER7(options));
			}
			if( this.NTE != null && this.NTE.Length > 0 )
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					segments.Add(this.NTE[i].GetER7(options));
				}
			}
			// Each group element contributes its whole GetER7 result as one list entry. A group's
			// text therefore sits between the carriage returns added around it, whatever it
			// contains itself.
			if( PATIENT != null && PATIENT.Length > 0 )
			{
				for (int i = 0; i < PATIENT.Length; i++)
				{
						segments.Add(PATIENT[i].GetER7(options));
				}
			}
			if( RESOURCES != null && RESOURCES.Length > 0 )
			{
				for (int i = 0; i < RESOURCES.Length; i++)
				{
						segments.Add(RESOURCES[i].GetER7(options));
				}
			}
			if( GENERAL_RESOURCE != null )
			{
				segments.Add(GENERAL_RESOURCE.GetER7(options));
			}
			if( LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0 )
			{
				for (int i = 0; i < LOCATION_RESOURCE.Length; i++)
				{
						segments.Add(LOCATION_RESOURCE[i].GetER7(options));
				}
			}
			if( PERSONNEL_RESOURCE != null )
			{
				segments.Add(PERSONNEL_RESOURCE.GetER7(options));
			}
			if( this.DG1 != null && this.DG1.Length > 0 )
			{
				for (int i = 0; i < this.DG1.Length; i++)
				{
					segments.Add(this.DG1[i].GetER7(options));
				}
			}
			// Z segments always come last, after DG1, whatever order they arrived in relative to
			// the standard segments.
			segments.AddRange(this.GetZSegmentsER7(options));

			// Entries are joined with a single carriage return and no trailing one. For example,
			// MSH, ARQ and APR alone become three texts separated by two "\r" characters. With
			// every property null and no Z segments, the result is an empty string.
			return string.Join("\r", segments.ToArray());
        }
  }
}
