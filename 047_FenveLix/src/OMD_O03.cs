/*
 * Represents an OMD^O03 diet order message across HL7 versions 2.4 through 2.8.1, parsing a stack
 * of segment text into typed members and writing them back as carriage-return-separated text.
 * ConsumeTextSegments runs the block matching options.Version, and these blocks follow three
 * layouts: 2.4 reads GT1 and AL1, 2.5 and 2.5.1 read SFT, and 2.6 onward read SFT and UAC.
 * Whatever remains afterward goes to the Z-segment pass. A required-segment map built once by the
 * static constructor is shared by all instances. GetSegmentListForVersion reports the segment
 * names each version may carry.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
namespace FenveLix
{
    /// <summary>
    /// The HL7Field attributes give each member's position, repetition and required flag per
    /// version, and positions shift between versions (ORDER_DIET is 43 in 2.4 but 20 in 2.5).
    /// PropertyClassification numbers match the 2.4 position, except for SFT and UAC, which have no
    /// 2.4 entry. GT1 and AL1 carry only a 2.4 attribute. ORDER_TRAY is an array in every version.
    /// </summary>
    [DataContract]
	public class OMD_O03 : AbstractMessage
    {

		/// <summary>
		/// Shared by every instance and filled once by the static constructor before the type is
		/// first used.
		/// </summary>
		static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        public OMD_O03() 
        {
			// Only an MSH already present at construction gets the O03 message type; otherwise
			// none is set here.
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG() { MessageCode = "OMD" , TriggerEvent = "O03" };
			}
		}

		#region Public Properties
		/// <summary>
		/// Notes and Comments
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 4)]
		[HL7Field(HL7Version.v24, 4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[]  NTE  { get; set; }

		/// <summary>
		/// Patient Care Information Level.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 7)]
		[HL7Field(HL7Version.v24, 7 ,HL7Repeat.True, HL7Required.False, "PATIENT_OMD_O03")]
		[HL7Field(HL7Version.v25, 4 ,HL7Repeat.True, HL7Required.False, "PATIENT_OMD_O03")]
		[HL7Field(HL7Version.v251, 4 ,HL7Repeat.True, HL7Required.False, "PATIENT_OMD_O03")]
		[HL7Field(HL7Version.v26, 5 ,HL7Repeat.True, HL7Required.False, "PATIENT_OMD_O03")]
		[HL7Field(HL7Version.v27, 5 ,HL7Repeat.True, HL7Required.False, "PATIENT_OMD_O03")]
		[HL7Field(HL7Version.v28, 5 ,HL7Repeat.True, HL7Required.False, "PATIENT_OMD_O03")]
		[HL7Field(HL7Version.v281, 5 ,HL7Repeat.True, HL7Required.False, "PATIENT_OMD_O03")]
		public PATIENT_OMD_O03[]  PATIENT  { get; set; }

		/// <summary>
		/// Guarantor Information.
		/// </summary>
		[DataMember]
		[PropertyClassification("GT1", 35)]
		[HL7Field(HL7Version.v24, 35 ,HL7Repeat.False, HL7Required.False, "GT1")]
		public GT1  GT1  { get; set; }

		/// <summary>
		/// Allergy segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("AL1", 39)]
		[HL7Field(HL7Version.v24, 39 ,HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[]  AL1  { get; set; }

		/// <summary>
		/// Diet order segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("ORDER_DIET", 43)]
		[HL7Field(HL7Version.v24, 43 ,HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O03")]
		[HL7Field(HL7Version.v25, 20 ,HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O03")]
		[HL7Field(HL7Version.v251, 20 ,HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O03")]
		[HL7Field(HL7Version.v26, 21 ,HL7Repeat.True, HL7Required.False, "ORDER_DIET_OMD_O03")]
		[HL7Field(HL7Version.v27, 22 ,HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O03")]
		[HL7Field(HL7Version.v28, 24 ,HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O03")]
		[HL7Field(HL7Version.v281, 24 ,HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O03")]
		public ORDER_DIET_OMD_O03[]  ORDER_DIET  { get; set; }

		/// <summary>
		/// Tray order segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("ORDER_TRAY", 66)]
		[HL7Field(HL7Version.v24, 66 ,HL7Repeat.True, HL7Required.False, "ORDER_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v25, 35 ,HL7Repeat.True, HL7Required.False, "ORDER_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v251, 35 ,HL7Repeat.True, HL7Required.False, "ORDER_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v26, 36 ,HL7Repeat.True, HL7Required.False, "ORDER_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v27, 37 ,HL7Repeat.True, HL7Required.False, "ORDER_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v28, 41 ,HL7Repeat.True, HL7Required.False, "ORDER_TRAY_OMD_O03")]
		[HL7Field(HL7Version.v281, 41 ,HL7Repeat.True, HL7Required.False, "ORDER_TRAY_OMD_O03")]
		public ORDER_TRAY_OMD_O03[]  ORDER_TRAY  { get; set; }

		/// <summary>
		/// Software segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2 ,HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2 ,HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2 ,HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2 ,HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2 ,HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2 ,HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[]  SFT  { get; set; }

		/// <summary>
		/// User Authentication Credential segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3 ,HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3 ,HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3 ,HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3 ,HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC  UAC  { get; set; }

		#endregion

        /// <summary>
        /// Each version block pops segments from the top of the stack in the order its layout
        /// defines, and that order must not change. From 2.5 onward, GT1 and AL1 are not read at
        /// this level, so any that arrive here are left for the Z-segment pass. SFT is read first
        /// in every version from 2.5 on, and UAC is read only from 2.6 on.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Version holds a single value, so at most one of these independent blocks runs. A
			// version outside 2.4 through 2.8.1 reads nothing here and leaves every segment for
			// the Z-segment check.
			if ( HL7Version.v24 == options.Version )
			{
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OMD_O03>(availableData, options, "PATIENT");
				// Only 2.4 reads GT1, as a single segment, and AL1, as an array, between the
				// patient groups and the diet orders.
				this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O03>(availableData, options, "ORDER_DIET");
				ORDER_TRAY = this.ProcessGroupArray<ORDER_TRAY_OMD_O03>(availableData, options, "ORDER_TRAY");

			}
			// Versions 2.5 and 2.5.1 share one layout: software segments, notes, patient, diet
			// orders, then tray orders.
			if ( HL7Version.v25 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OMD_O03>(availableData, options, "PATIENT");
				ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O03>(availableData, options, "ORDER_DIET");
				ORDER_TRAY = this.ProcessGroupArray<ORDER_TRAY_OMD_O03>(availableData, options, "ORDER_TRAY");

			}
			if ( HL7Version.v251 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OMD_O03>(availableData, options, "PATIENT");
				ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O03>(availableData, options, "ORDER_DIET");
				ORDER_TRAY = this.ProcessGroupArray<ORDER_TRAY_OMD_O03>(availableData, options, "ORDER_TRAY");

			}
			// Versions 2.6 through 2.8.1 share this layout, which inserts a single UAC between the
			// software segments and the notes. For example, a 2.7 stack holding SFT, UAC, NTE, a
			// patient group and a diet order is consumed in that order. The tray call then reads
			// whatever tray groups follow.
			if ( HL7Version.v26 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read as a single segment, not an array, in line with its non-repeating
				// attribute.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OMD_O03>(availableData, options, "PATIENT");
				ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O03>(availableData, options, "ORDER_DIET");
				ORDER_TRAY = this.ProcessGroupArray<ORDER_TRAY_OMD_O03>(availableData, options, "ORDER_TRAY");

			}
			if ( HL7Version.v27 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OMD_O03>(availableData, options, "PATIENT");
				ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O03>(availableData, options, "ORDER_DIET");
				ORDER_TRAY = this.ProcessGroupArray<ORDER_TRAY_OMD_O03>(availableData, options, "ORDER_TRAY");

			}
			if ( HL7Version.v28 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OMD_O03>(availableData, options, "PATIENT");
				ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O03>(availableData, options, "ORDER_DIET");
				ORDER_TRAY = this.ProcessGroupArray<ORDER_TRAY_OMD_O03>(availableData, options, "ORDER_TRAY");

			}
			if ( HL7Version.v281 == options.Version )
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OMD_O03>(availableData, options, "PATIENT");
				ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O03>(availableData, options, "ORDER_DIET");
				ORDER_TRAY = this.ProcessGroupArray<ORDER_TRAY_OMD_O03>(availableData, options, "ORDER_TRAY");

			}

            // process any z segments
            if (availableData != null && availableData.Count > 0)
            {
                // Skipped when the stack is null or already empty, so a fully consumed message
                // never reaches the Z-segment pass.
                this.ConsumeZSegmentsFromText(availableData, options);
            }

			// The same stack object is returned, so the caller sees what the Z-segment pass left
			// in it.
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Each call returns a new array. Version 2.5 adds TQ1, TQ2 and SFT to the fifteen 2.4
		/// names, 2.6 adds UAC, 2.7 adds PRT, and 2.8 and 2.8.1 add ARV, for 21 names. GT1 and AL1
		/// appear in every list, and any other version gets an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if ( version == HL7Version.v24 )
			{
				return new string[] { "MSH",
		 "NTE",
		 "PID",
		 "PD1",
		 "PV1",
		 "PV2",
		 "IN1",
		 "IN2",
		 "IN3",
		 "GT1",
		 "AL1",
		 "ORC",
		 "ODS",
		 "OBX",
		 "ODT" };
			}
			else if ( version == HL7Version.v25 )
			{
				return new string[] { "MSH",
		 "NTE",
		 "PID",
		 "PD1",
		 "PV1",
		 "PV2",
		 "IN1",
		 "IN2",
		 "IN3",
		 "GT1",
		 "AL1",
		 "ORC",
		 "ODS",
		 "OBX",
		 "TQ1",
		 "TQ2",
		 "ODT",
		 "SFT" };
			}
			else if ( version == HL7Version.v251 )
			{
				return new string[] { "MSH",
		 "NTE",
		 "PID",
		 "PD1",
		 "PV1",
		 "PV2",
		 "IN1",
		 "IN2",
		 "IN3",
		 "GT1",
		 "AL1",
		 "ORC",
		 "ODS",
		 "OBX",
		 "TQ1",
		 "TQ2",
		 "ODT",
		 "SFT" };
			}
			else if ( version == HL7Version.v26 )
			{
				return new string[] { "MSH",
		 "NTE",
		 "PID",
		 "PD1",
		 "PV1",
		 "PV2",
		 "IN1",
		 "IN2",
		 "IN3",
		 "GT1",
		 "AL1",
		 "ORC",
		 "ODS",
		 "OBX",
		 "TQ1",
		 "TQ2",
		 "ODT",
		 "SFT",
		 "UAC" };
			}
			else if ( version == HL7Version.v27 )
			{
				return new string[] { "MSH",
		 "NTE",
		 "PID",
		 "PD1",
		 "PV1",
		 "PV2",
		 "IN1",
		 "IN2",
		 "IN3",
		 "GT1",
		 "AL1",
		 "PRT",
		 "ORC",
		 "ODS",
		 "OBX",
		 "TQ1",
		 "TQ2",
		 "ODT",
		 "SFT",
		 "UAC" };
			}
			else if ( version == HL7Version.v28 )
			{
				return new string[] { "MSH",
		 "NTE",
		 "PID",
		 "PD1",
		 "PV1",
		 "PV2",
		 "IN1",
		 "IN2",
		 "IN3",
		 "GT1",
		 "AL1",
		 "PRT",
		 "ARV",
		 "ORC",
		 "ODS",
		 "OBX",
		 "TQ1",
		 "TQ2",
		 "ODT",
		 "SFT",
		 "UAC" };
			}
			else if ( version == HL7Version.v281 )
			{
				return new string[] { "MSH",
		 "NTE",
		 "PID",
		 "PD1",
		 "PV1",
		 "PV2",
		 "IN1",
		 "IN2",
		 "IN3",
		 "GT1",
		 "AL1",
		 "PRT",
		 "ARV",
		 "ORC",
		 "ODS",
		 "OBX",
		 "TQ1",
		 "TQ2",
		 "ODT",
		 "SFT",
		 "UAC" };
			}
			return new string [0];
		}
		
		public override string HL7ENTITY_TYPE_NAME => "OMD_O03";

		static OMD_O03()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Passing typeof(OMD_O03) ties the map to this class's own member attributes.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OMD_O03));
		}

		
		/// <summary>
		/// Output follows the property order, with SFT and UAC first, rather than the version in
		/// the options. Any GT1, AL1, SFT or UAC that has been set is written even for a version
		/// whose parse path does not read it. Null or empty members are omitted.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Collects one entry per segment or group and joins them with carriage returns. For
			// example, with MSH, one SFT, a UAC and one PATIENT group set, the text is those four
			// entries in that order. With no members and no Z segments, the result is an empty
			// string.
			List<string> segments = new List<string>();
			if (this.MSH != null)
			{
				segments.Add(this.MSH.GetER7(options));
			}
			// Arrays are skipped when null or zero length, so an empty array and a null one give
			// the same output.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			// UAC is written between SFT and NTE, the same place the parse path for 2.6 onward
			// reads it from.
			if (this.UAC != null)
			{
				segments.Add(this.UAC.GetER7(options));
			}
			if (this.NTE!= null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					segments.Add(this.NTE[i].GetER7(options));
				}
			}
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (int i = 0; i < this.PATIENT.Length; i++)
				{
					segments.Add(this.PATIENT[i].GetER7(options));
				}
			}
			// GT1 and AL1 follow the patient groups, matching where 2.4 reads them.
			if (this.GT1 != null)
			{
				segments.Add(this.GT1.GetER7(options));
			}
			if (this.AL1!= null && this.AL1.Length > 0)
			{
				for (int i = 0; i < this.AL1.Length; i++)
				{
					segments.Add(this.AL1[i].GetER7(options));
				}
			}
			if (this.ORDER_DIET != null && this.ORDER_DIET.Length > 0)
			{
				for (int i = 0; i < this.ORDER_DIET.Length; i++)
				{
					segments.Add(this.ORDER_DIET[i].GetER7(options));
				}
			}
			// Every tray group is written in array order, one after another.
			if (this.ORDER_TRAY != null && this.ORDER_TRAY.Length > 0)
			{
				for (int i = 0; i < this.ORDER_TRAY.Length; i++)
				{
					segments.Add(this.ORDER_TRAY[i].GetER7(options));
				}
			}

			// Z segments come after every standard segment and group.
			segments.AddRange(this.GetZSegmentsER7(options));

			return String.Join("\r", segments.ToArray());
		}




	}
}
