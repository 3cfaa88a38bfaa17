/*
 * Represents an HL7 message whose header is stamped with message code MDM and trigger event T09,
 * and converts it between a stack of segment text lines and ER7 text. The attributes on each
 * property record, per HL7 version, the segment's position, whether it repeats and whether it is
 * required. The static constructor reads those attributes once into a shared map that the base
 * class reaches through MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegments pops segments in the order
 * fixed for the version and passes anything left to Z segment handling. GetER7 writes the
 * populated segments back in the same order, joined by carriage returns.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System.Collections.Generic;

using WelriFen.DataTypes;
using FenveLix;
namespace FenveLix
{
	/// <summary>
	/// One instance holds one message. Which properties can be filled depends on the version: EVN,
	/// PID, PV1 and TXA appear in every listed version, SFT and COMMON_ORDER from v2.5, UAC from
	/// v2.6 and CON from v2.7.
	/// </summary>
	[DataContract]
	public class MDM_T09 : AbstractMessage
	{
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; the
		/// MAP_OF_SEGMENT_TO_REQUIRED override returns this same dictionary object.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The message type is set only when the base constructor has already created MSH; if MSH
		/// is null, no type is stamped and GetER7 later writes no MSH line.
		/// </summary>
		public MDM_T09() : base()
		{
			if (MSH != null)
			{
				MSH.MessageType = new MSG { MessageCode = "MDM", TriggerEvent="T09"};
			}
		}
		
		#region Type Variables 

		
		/// <summary>
		/// EVN's position moves as segments are added ahead of it: 2 in v2.3 to v2.4, 3 once SFT
		/// takes position 2 in v2.5, and 4 once UAC takes position 3 in v2.6.
		/// </summary>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN { get; set; }
		
		[DataMember]
		[PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
		
		[DataMember]
		[PropertyClassification("PV1", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
		
		/// <summary>
		/// From v2.5 on, TXA is parsed after the COMMON_ORDER group, so its recorded position sits
		/// above the group's position of 6 or 7.
		/// </summary>
		[DataMember]
		[PropertyClassification("TXA", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "TXA")]
		public TXA TXA { get; set; }
		
		/// <summary>
		/// Optional and repeating, so it is an array; it is parsed first, ahead of EVN, from v2.5
		/// on.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// Repeating optional group of type COMMON_ORDER_MDM_T01, filled through ProcessGroupArray
		/// rather than a single-segment pop; its position moves from 6 to 7 when UAC is added in
		/// v2.6.
		/// </summary>
		[DataMember]
		[PropertyClassification("COMMON_ORDER", 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
		public COMMON_ORDER_MDM_T01[] COMMON_ORDER { get; set; }
		
		/// <summary>
		/// Single optional segment that exists only from v2.6; it is parsed between SFT and EVN.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// Repeating optional segment of type CONTYPE for v2.7 and later; it is parsed after TXA
		/// and is the last known segment in the message.
		/// </summary>
		[DataMember]
		[PropertyClassification("CON", 17)]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]
		public CONTYPE[] CON { get; set; }		
		#endregion
		
		
		#region Message Stuff

        /// <summary>
        /// Each version branch pops from the top of the stack, so the call order must match the
        /// segment order in the incoming text. Reordering the calls would offer the wrong segment
        /// to each parser. A version that no branch matches consumes no known segments, and
        /// everything goes on to Z segment handling. The stack is returned holding whatever was not
        /// consumed.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			if (HL7Version.v23 == options.Version)
            {
                // For v2.3 to v2.4 only these four segments are read, so SFT, UAC, COMMON_ORDER
                // and CON stay at whatever value they already had.
                EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }

			if (HL7Version.v231 == options.Version)
            {
                EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }

			if (HL7Version.v24 == options.Version)
            {
                EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }

			if (HL7Version.v25 == options.Version)
            {
				// SFT repeats, so the array variant is used, and it is called before EVN because
				// SFT comes first in the text.
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				// The group is read after PV1 and before TXA, matching its position between them
				// in the attributes.
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }

			if (HL7Version.v251 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }

			if (HL7Version.v26 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read between SFT and EVN, which matches its position of 3 ahead of EVN's
				// 4 in v2.6.
				UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }

			if (HL7Version.v27 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				// CON is popped after TXA, so any repeating CON lines have to follow TXA in the
				// text.
				CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
            }

			if (HL7Version.v28 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
            }

			if (HL7Version.v281 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
				TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
            }

			// The null check guards the Count access; segments left after the known ones, such as
			// site-defined Z segments, go to the base Z segment consumer.
			if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
			
			return availableData;
        }

		/// <summary>
		/// Runs once, before the type is first used, so the attribute scan is not repeated for each
		/// message instance.
		/// </summary>
		static MDM_T09()
        {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        	SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (MDM_T09));
        }
		/// <summary>
		/// Returns the static map, so every instance shares one dictionary instead of building its
		/// own.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        #region ER7
		/// <summary>
		/// Lists every segment ID allowed in each version, including those that appear inside the
		/// COMMON_ORDER group (ORC, TQ1, TQ2, OBR, NTE). The list starts with MSH but does not
		/// follow parse order. For example, v2.6 yields 12 names, the v2.5 set plus UAC. An
		/// unmatched version gets an empty array, not null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
        {
			if (HL7Version.v23 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PV1", "TXA" };
            }
			if (HL7Version.v231 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PV1", "TXA" };
            }
			if (HL7Version.v24 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PV1", "TXA" };
            }
			if (HL7Version.v25 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE" };
            }
			if (HL7Version.v251 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE" };
            }
			if (HL7Version.v26 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC" };
            }
			if (HL7Version.v27 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
            }
			if (HL7Version.v28 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
            }
			if (HL7Version.v281 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
            }

            return new string[0];
        }
		/// <summary>
		/// The fixed type name reported for this message class, independent of the version in use.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
        {
            get { return "MDM_T09"; }
        }			
		/// <summary>
		/// Segments are written in this order: MSH, the repeating SFT, UAC, EVN, PID, PV1,
		/// COMMON_ORDER, then TXA and CON, with Z segments always last. Null single segments and
		/// null or empty arrays are skipped, so the output contains only what is set.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Each segment's ER7 text is collected as one entry, and the entries are joined only
			// at the end.
			List<string> segments = new List<string>();

			if (MSH != null)
			{
				segments.Add(MSH.GetER7(options));
			}


			if (SFT != null && SFT.Length > 0)
			{
				// Repeats are written in array order, so SFT lines come out in the order they were
				// parsed or assigned.
				for (int x = 0; x < SFT.Length; x++)
				{
					segments.Add(SFT[x].GetER7(options));
				}
			}

			// UAC goes out before EVN, the same place it is read from during parsing.
			if (UAC != null)
			{
				segments.Add(UAC.GetER7(options));
			}

			if (EVN != null)
			{
				segments.Add(EVN.GetER7(options));
			}


			if (PID != null)
			{
				segments.Add(PID.GetER7(options));
			}


			if (PV1 != null)
			{
				segments.Add(PV1.GetER7(options));
			}


			if (COMMON_ORDER != null && COMMON_ORDER.Length > 0)
			{
				for (int x = 0; x < COMMON_ORDER.Length; x++)
				{
					// Each group instance writes its own ER7 through its GetER7, in array order.
					segments.Add(COMMON_ORDER[x].GetER7(options));
				}
			}
			if (TXA != null)
			{
				segments.Add(TXA.GetER7(options));
			}



			// CON is written after TXA, mirroring the order in which ConsumeTextSegments pops it.
			if (CON != null && CON.Length > 0)
			{
				for (int x = 0; x < CON.Length; x++)
				{
					segments.Add(CON[x].GetER7(options));
				}
			}

			// Z segment text comes from the base class and is appended after every known segment.
			segments.AddRange(GetZSegmentsER7(options));
			
			// Joining with "\r" puts a carriage return between segments and none after the last;
			// an empty list yields an empty string.
			return string.Join("\r", segments.ToArray());
		}
		#endregion
		
		#endregion
	}
}
