/*
 * Models the RTB message with trigger Z74 for HL7 versions 2.4 through 2.8.1. Parsing takes
 * segments off a shared text stack in a fixed order that depends on the version, and GetER7 writes
 * the segments it holds back out, separated by carriage returns. Each property carries per-version
 * HL7Field metadata. The static constructor passes one shared segment-to-required dictionary and
 * this type to SetupStaticPropertyMap, and the base type reads that dictionary through
 * MAP_OF_SEGMENT_TO_REQUIRED. Entries left on the stack after the known segments go to the
 * Z-segment handling, and GetER7 appends Z segments after everything else.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	/// <summary>
	/// With DataContract, data contract serialization includes only members tagged DataMember; the
	/// segment properties carry it, while the static map and HL7ENTITY_TYPE_NAME do not.
	/// </summary>
	[ DataContract() ]
	public class RTB_Z74 : AbstractMessage
	{
		/// <summary>
		/// One dictionary serves every instance. The field initializer creates it before the static
		/// constructor body runs, so it already exists when that body hands it to
		/// SetupStaticPropertyMap; instance code here only returns it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		public RTB_Z74() : base()
		{
 			// MSH comes from the base constructor. When MSH is null, no message type is set and
 			// nothing here creates one; otherwise every new instance starts with MessageType
 			// RTB^Z74.
 			if ( MSH != null )
			{
				MSH.MessageType = new MSG() {
					MessageCode = "RTB",
					TriggerEvent = "Z74"
				};
			}
		}
		/// <summary>
		/// Required at position 2 in every listed version, and popped first in each version block
		/// of ConsumeTextSegments.
		/// </summary>
		[ DataMember()]
		[PropertyClassification("MSA", 2)]
		[ HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA") ]
		[ HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA") ]
		[ HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA") ]
		[ HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA") ]
		[ HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA") ]
		[ HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA") ]
		[ HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA") ]
		public MSA MSA { get; set; }

		/// <summary>
		/// Position and repeat flag vary by version: position 4 and not repeating in 2.4, position
		/// 3 and repeating from 2.5 on. The property is still an array in every version and is
		/// always filled through the array pop.
		/// </summary>
		[ DataMember()]
		[PropertyClassification("ERR", 4)]
		[ HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR") ]
		[ HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR") ]
		[ HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR") ]
		[ HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR") ]
		[ HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR") ]
		[ HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR") ]
		[ HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR") ]
		public ERR[] ERR { get; set; }

		/// <summary>
		/// Position 6 in 2.4, 5 in 2.5 and 2.5.1, and 6 again from 2.6, where UAC holds 5.
		/// ConsumeTextSegments does not read these numbers; its pop order is written out by hand.
		/// </summary>
		[ DataMember()]
		[PropertyClassification("QAK", 6)]
		[ HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK") ]
		[ HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK") ]
		[ HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK") ]
		[ HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK") ]
		[ HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK") ]
		[ HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK") ]
		[ HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK") ]
		public QAK QAK { get; set; }

		/// <summary>
		/// Always one position after QAK, and required in every version.
		/// </summary>
		[ DataMember()]
		[PropertyClassification("QPD", 7)]
		[ HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD") ]
		[ HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD") ]
		[ HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD") ]
		[ HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD") ]
		[ HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD") ]
		[ HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD") ]
		[ HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD") ]
		public QPD QPD { get; set; }

		/// <summary>
		/// Filled as a group through ProcessGroupArray and written through each element's own
		/// GetER7. No property on this class is named RDF or RDT, even though those names appear in
		/// GetSegmentListForVersion.
		/// </summary>
		[ DataMember()]
		[PropertyClassification("ROW_DEFINITION", 8)]
		[ HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ROW_DEFINITION_RTB_Z74") ]
		[ HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_Z74") ]
		[ HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ROW_DEFINITION_RTB_Z74") ]
		[ HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_Z74") ]
		[ HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_Z74") ]
		[ HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_Z74") ]
		[ HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROW_DEFINITION_RTB_Z74") ]
		public ROW_DEFINITION_RTB_Z74[] ROW_DEFINITION { get; set; }

		/// <summary>
		/// Popped last in every version block, and written last before the Z segments.
		/// </summary>
		[ DataMember()]
		[PropertyClassification("DSC", 17)]
		[ HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "DSC") ]
		[ HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "DSC") ]
		[ HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "DSC") ]
		[ HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "DSC") ]
		[ HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "DSC") ]
		[ HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "DSC") ]
		[ HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "DSC") ]
		public DSC DSC { get; set; }

		/// <summary>
		/// Has no 2.4 attribute, is not popped in the 2.4 block, and is missing from the 2.4
		/// segment list.
		/// </summary>
		[ DataMember()]
		[PropertyClassification("SFT", 4)]
		[ HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT") ]
		[ HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT") ]
		[ HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT") ]
		[ HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT") ]
		[ HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT") ]
		[ HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT") ]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Exists only from 2.6 on, where it is popped between SFT and QAK, matching position 5
		/// between SFT at 4 and QAK at 6.
		/// </summary>
		[ DataMember()]
		[PropertyClassification("UAC", 5)]
		[ HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC") ]
		[ HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC") ]
		[ HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC") ]
		[ HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC") ]
		public UAC UAC { get; set; }

		/// <summary>
		/// Every version block runs the core sequence MSA, ERR, QAK, QPD, ROW_DEFINITION, DSC
		/// against one stack. SFT is added after ERR from 2.5 on, and UAC after SFT from 2.6 on.
		/// Because the calls share the stack, their order decides which entries each property is
		/// offered.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
			// These are separate ifs rather than else-ifs, but options.Version can equal only one
			// of the listed values, so at most one block runs. For any other version nothing is
			// popped, the properties keep their current values, and only the leftover check below
			// applies.
			if (HL7Version.v24 == options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_Z74>(availableData, options, "ROW_DEFINITION") ;
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v25 == options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				// In this block SFT is popped after ERR, at its HL7Field position 4.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_Z74>(availableData, options, "ROW_DEFINITION") ;
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v251 == options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_Z74>(availableData, options, "ROW_DEFINITION") ;
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// From 2.6 on, UAC sits between SFT and QAK.
			if (HL7Version.v26 == options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_Z74>(availableData, options, "ROW_DEFINITION") ;
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v27 == options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_Z74>(availableData, options, "ROW_DEFINITION") ;
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v28 == options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_Z74>(availableData, options, "ROW_DEFINITION") ;
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v281 == options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RTB_Z74>(availableData, options, "ROW_DEFINITION") ;
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Null is checked before Count is read. Whatever entries remain, which is the whole
			// stack when no version block matched, go to ConsumeZSegmentsFromText.
			if ( null != availableData && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack object is returned, so the caller continues from whatever this method
			// and the Z-segment call left on it.
			return availableData;
		}

		/// <summary>
		/// Every instance returns the one static map, so this data is per class, not per object.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Each call builds a new array, and the order differs from parse and output order: SFT and
		/// UAC are appended after DSC here, although they are popped and written before QAK. For
		/// 2.6 through 2.8.1 the list has 10 names, for 2.5 and 2.5.1 it has 9, and for 2.4 it has
		/// 8.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v24 == version)
			{
				return new string[]{ 
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QPD",
					"RDF",
					"RDT",
					"DSC"
				};
			}
			else if (HL7Version.v25 == version)
			{
				return new string[]{ 
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QPD",
					"RDF",
					"RDT",
					"DSC",
					"SFT"
				};
			}
			else if (HL7Version.v251 == version)
			{
				return new string[]{ 
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QPD",
					"RDF",
					"RDT",
					"DSC",
					"SFT"
				};
			}
			else if (HL7Version.v26 == version)
			{
				return new string[]{ 
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QPD",
					"RDF",
					"RDT",
					"DSC",
					"SFT",
					"UAC"
				};
			}
			else if (HL7Version.v27 == version)
			{
				return new string[]{ 
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QPD",
					"RDF",
					"RDT",
					"DSC",
					"SFT",
					"UAC"
				};
			}
			else if (HL7Version.v28 == version)
			{
				return new string[]{ 
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QPD",
					"RDF",
					"RDT",
					"DSC",
					"SFT",
					"UAC"
				};
			}
			else if (HL7Version.v281 == version)
			{
				return new string[]{ 
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QPD",
					"RDF",
					"RDT",
					"DSC",
					"SFT",
					"UAC"
				};
			}
			// Versions outside 2.4 through 2.8.1 get an empty array, not null.
			return new string[0];
		}
		/// <summary>
		/// Fixed to the class name for every instance.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "RTB_Z74"; } }
		/// <summary>
		/// Runs once, before the type is first used, passing the already created shared dictionary
		/// and typeof(RTB_Z74) to SetupStaticPropertyMap.
		/// </summary>
		static RTB_Z74()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RTB_Z74));
		}
		/// <summary>
		/// Writes every non-null segment in a fixed order, whatever options.Version is, so SFT or
		/// UAC set on a 2.4 message are still written. The options object is only passed on to each
		/// segment's GetER7. Example: MSH, MSA, two ERR, QAK and QPD set, with no Z segments, give
		/// six entries joined by five carriage returns and no trailing separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentList = new List<string>() ;
			if (MSH != null)
			{
				segmentList.Add(MSH.GetER7(options));
			}
			if (MSA != null)
			{
				segmentList.Add(MSA.GetER7(options));
			}
			// A null array and an empty array both add nothing; otherwise each element adds one
			// entry, in array order.
			if (ERR != null && ERR.Length > 0)
			{
				for (int i = 0 ; i < ERR.Length; i++)
				{
					segmentList.Add(ERR[i].GetER7(options));
				}
			}
			if (SFT != null && SFT.Length > 0)
			{
				for (int i = 0 ; i < SFT.Length; i++)
				{
					segmentList.Add(SFT[i].GetER7(options));
				}
			}
			if (UAC != null)
			{
				segmentList.Add(UAC.GetER7(options));
			}
			if (QAK != null)
			{
				segmentList.Add(QAK.GetER7(options));
			}
			if (QPD != null)
			{
				segmentList.Add(QPD.GetER7(options));
			}
			// Adds one entry per group element, in array order.
			if (ROW_DEFINITION != null && ROW_DEFINITION.Length > 0)
			{
				for (int i = 0 ; i < ROW_DEFINITION.Length; i++)
				{
					segmentList.Add(ROW_DEFINITION[i].GetER7(options));
				}
			}
			if (DSC != null)
			{
				segmentList.Add(DSC.GetER7(options));
			}
			// Z segments always come after the known segments, whether or not any known segment
			// was set.
			segmentList.AddRange(GetZSegmentsER7(options));
			// If no entries were collected, String.Join returns an empty string.
			return String.Join("\r", segmentList.ToArray());
		}

	}
}
