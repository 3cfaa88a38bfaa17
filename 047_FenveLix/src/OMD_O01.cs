/*
 * Represents an OMD^O01 diet order message for HL7 versions 2.3 and 2.3.1, turning a stack of
 * segment text into typed members and back into segment text. ConsumeTextSegments fills the
 * members in a fixed order for the version named in the options and hands anything left over to
 * the Z-segment pass. GetER7 writes the members back out in one order whatever the version. A
 * required-segment map is built once by the static constructor, shared by all instances and
 * reached through MAP_OF_SEGMENT_TO_REQUIRED.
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
    /// The HL7Field attributes on each member give its position, repetition and required flag per
    /// version. From GT1 on, the positions differ between 2.3 and 2.3.1 (GT1 is 37 in 2.3 and 35 in
    /// 2.3.1). Each PropertyClassification number matches the 2.3 position.
    /// </summary>
    [DataContract]
	public class OMD_O01 : AbstractMessage
    {

		static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        public OMD_O01() 
        {
			// The message type is set only when MSH is already non-null at construction; otherwise
			// no message type is assigned here.
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG() { MessageCode = "OMD" , TriggerEvent = "O01" };
			}
		}

		#region Public Properties
		/// <summary>
		/// Notes and Comments
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 4)]
		[HL7Field(HL7Version.v23, 4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[]  NTE  { get; set; }

		/// <summary>
		/// Patient Care Information Level.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 7)]
		[HL7Field(HL7Version.v23, 7 ,HL7Repeat.False, HL7Required.False, "PATIENT_OMD_O01")]
		[HL7Field(HL7Version.v231, 7 ,HL7Repeat.True, HL7Required.False, "PATIENT_OMD_O01")]
		public PATIENT_OMD_O01[]  PATIENT  { get; set; }

		/// <summary>
		/// Guarantor Information.
		/// </summary>
		[DataMember]
		[PropertyClassification("GT1", 37)]
		[HL7Field(HL7Version.v23, 37 ,HL7Repeat.False, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 35 ,HL7Repeat.False, HL7Required.False, "GT1")]
		public GT1  GT1  { get; set; }

		/// <summary>
		/// Allergy segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("AL1", 41)]
		[HL7Field(HL7Version.v23, 41 ,HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 39 ,HL7Repeat.True, HL7Required.False, "AL1")]
		public AL1[]  AL1  { get; set; }

		/// <summary>
		/// Diet order segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("ORDER_DIET", 46)]
		[HL7Field(HL7Version.v23, 46 ,HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O01")]
		[HL7Field(HL7Version.v231, 43 ,HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O01")]
		public ORDER_DIET_OMD_O01[]  ORDER_DIET  { get; set; }

		/// <summary>
		/// Tray order segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("ORDER_TRAY", 75)]
		[HL7Field(HL7Version.v23, 75 ,HL7Repeat.False, HL7Required.False, "ORDER_TRAY_OMD_O01")]
		[HL7Field(HL7Version.v231, 64 ,HL7Repeat.False, HL7Required.False, "ORDER_TRAY_OMD_O01")]
		public ORDER_TRAY_OMD_O01  ORDER_TRAY  { get; set; }

		#endregion

        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// These are independent ifs, but Version holds one value, so at most one block runs.
			// For any other version nothing is read here, and all segments fall through to the
			// Z-segment check.
			if ( HL7Version.v23 == options.Version )
			{
				// Each call reads from the top of the stack, so reordering these lines would make
				// later calls see the wrong segment. GT1 and ORDER_TRAY are read as single items
				// and the rest as arrays.
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OMD_O01>(availableData, options, "PATIENT");
				this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O01>(availableData, options, "ORDER_DIET");
				ORDER_TRAY = this.ProcessGroup<ORDER_TRAY_OMD_O01>(availableData, options, "ORDER_TRAY");

			}
			if ( HL7Version.v231 == options.Version )
			{
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OMD_O01>(availableData, options, "PATIENT");
				this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O01>(availableData, options, "ORDER_DIET");
				ORDER_TRAY = this.ProcessGroup<ORDER_TRAY_OMD_O01>(availableData, options, "ORDER_TRAY");

			}

            // process any z segments
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }

			// The same stack instance is returned, so the caller sees whatever the Z-segment pass
			// left in it.
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if ( version == HL7Version.v23 )
			{
				// Both supported versions list the same fifteen names. Each call builds a new
				// array, and any other version gets an empty one.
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
			else if ( version == HL7Version.v231 )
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
			return new string [0];
		}
		
		public override string HL7ENTITY_TYPE_NAME => "OMD_O01";

		static OMD_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Passing typeof(OMD_O01) ties the map to this class's own member attributes. It runs
			// once, before the type is first used.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OMD_O01));
		}

		
		public override string GetER7(HL7ParserOptions options)
		{
			// Null or empty members are skipped, Z segments go last, and all entries are joined
			// with carriage returns. For example, MSH, two NTE and one ORDER_DIET give four
			// entries joined in that order. With nothing set and no Z segments, the result is an
			// empty string.
			List<string> segments = new List<string>();
			if (this.MSH != null)
			{
				segments.Add(this.MSH.GetER7(options));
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
			if (this.ORDER_TRAY != null)
			{
				segments.Add(this.ORDER_TRAY.GetER7(options));
			}

			segments.AddRange(this.GetZSegmentsER7(options));

			return String.Join("\r", segments.ToArray());
		}




	}
}
