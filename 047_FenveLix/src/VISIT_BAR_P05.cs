/*
 * Represents the VISIT group of a BAR_P05 message, holding its segments and nested PROCEDURE and
 * INSURANCE groups as properties. The HL7Field attributes on each property give, for each HL7
 * version, the position, repeat flag and required flag. A static map is built once from those
 * attributes and handed to the base class. ConsumeTextSegmentsForGroup fills the properties from a
 * shared stack of segment strings. CanConsume decides from one segment string whether this group
 * can start there. GetER7 writes the properties back out as carriage-return-separated text, in the
 * same member order that parsing uses.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix 
{
	/// <summary>
	/// Marked for data-contract serialization, so only the properties carrying DataMember below
	/// take part in it.
	/// </summary>
	[DataContract]
	public class VISIT_BAR_P05 : AbstractGroup
	{

		#region Static fields 
		/// <summary>
		/// Shared by every instance and filled once by the static constructor.
		/// SetupStaticPropertyMap decides its keys and values from this type's attributes, and the
		/// base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		#endregion 	// Static fields 

		#region DataMembers
		/// <summary>
		/// A single, non-repeating segment. Its position shifts by version, for example 10 in v2.3
		/// but 8 in v2.5, and no version marks it required.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PV1", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.False,HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v231,9,HL7Repeat.False,HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v24,14,HL7Repeat.False,HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v25,8,HL7Repeat.False,HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v251,8,HL7Repeat.False,HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v26,9,HL7Repeat.False,HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v27,9,HL7Repeat.False,HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v28,10,HL7Repeat.False,HL7Required.False, "PV1")]
		[HL7Field(HL7Version.v281,10,HL7Repeat.False,HL7Required.False, "PV1")]
		public PV1 PV1 { get; set; } // PV1

		/// <summary>
		/// A single segment read right after PV1. Its position is 14 in v2.3 and 9 in v2.5 and
		/// v2.5.1, and it is optional in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 PV2", 14)]
		[HL7Field(HL7Version.v23,14,HL7Repeat.False,HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231,12,HL7Repeat.False,HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24,17,HL7Repeat.False,HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25,9,HL7Repeat.False,HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251,9,HL7Repeat.False,HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26,10,HL7Repeat.False,HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27,10,HL7Repeat.False,HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28,11,HL7Repeat.False,HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281,11,HL7Repeat.False,HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; } // PV2

		/// <summary>
		/// An array because every version marks it repeating. It may stay null or empty, and both
		/// GetER7 and parsing tolerate that.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 DB1", 18)]
		[HL7Field(HL7Version.v23,18,HL7Repeat.True,HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v231,16,HL7Repeat.True,HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v24,26,HL7Repeat.True,HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v25,11,HL7Repeat.True,HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v251,11,HL7Repeat.True,HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v26,12,HL7Repeat.True,HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v27,12,HL7Repeat.True,HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v28,14,HL7Repeat.True,HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v281,14,HL7Repeat.True,HL7Required.False, "DB1")]
		public DB1[] DB1 { get; set; } // DB1

		/// <summary>
		/// Repeating and optional in every version, so the property is an array that can hold zero
		/// or more segments.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 OBX", 23)]
		[HL7Field(HL7Version.v23,23,HL7Repeat.True,HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231,21,HL7Repeat.True,HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24,31,HL7Repeat.True,HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25,12,HL7Repeat.True,HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251,12,HL7Repeat.True,HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26,13,HL7Repeat.True,HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27,13,HL7Repeat.True,HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28,15,HL7Repeat.True,HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281,15,HL7Repeat.True,HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; } // OBX

		/// <summary>
		/// Repeating and optional in every listed version. Its position in v2.4 is 36, far higher
		/// than the 13 used in v2.5.
		/// </summary>
		[DataMember]
		[PropertyClassification("28 AL1", 28)]
		[HL7Field(HL7Version.v23,28,HL7Repeat.True,HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231,26,HL7Repeat.True,HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v24,36,HL7Repeat.True,HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v25,13,HL7Repeat.True,HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251,13,HL7Repeat.True,HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26,14,HL7Repeat.True,HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27,14,HL7Repeat.True,HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28,16,HL7Repeat.True,HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281,16,HL7Repeat.True,HL7Required.False, "AL1")]
		public AL1[] AL1 { get; set; } // AL1

		/// <summary>
		/// Repeating and optional. The classification order 33 is the same value used by RMI.
		/// </summary>
		[DataMember]
		[PropertyClassification("33 DG1", 33)]
		[HL7Field(HL7Version.v23,33,HL7Repeat.True,HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231,31,HL7Repeat.True,HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24,41,HL7Repeat.True,HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25,14,HL7Repeat.True,HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251,14,HL7Repeat.True,HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26,15,HL7Repeat.True,HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27,15,HL7Repeat.True,HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28,17,HL7Repeat.True,HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281,17,HL7Repeat.True,HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; } // DG1

		/// <summary>
		/// A single, optional segment that is parsed and written between DG1 and the PROCEDURE
		/// group.
		/// </summary>
		[DataMember]
		[PropertyClassification("37 DRG", 37)]
		[HL7Field(HL7Version.v23,37,HL7Repeat.False,HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v231,35,HL7Repeat.False,HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v24,45,HL7Repeat.False,HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25,15,HL7Repeat.False,HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251,15,HL7Repeat.False,HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26,16,HL7Repeat.False,HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27,16,HL7Repeat.False,HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v28,18,HL7Repeat.False,HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v281,18,HL7Repeat.False,HL7Required.False, "DRG")]
		public DRG DRG { get; set; } // DRG

		/// <summary>
		/// This holds a nested group, not a segment. The attributes mark it non-repeating for v2.3,
		/// v2.3.1 and v2.4 and repeating from v2.5 on, but the property is an array in all versions
		/// and is filled by ProcessGroupArray.
		/// </summary>
		[DataMember]
		[PropertyClassification("39 PROCEDURE", 39)]
		[HL7Field(HL7Version.v23,39,HL7Repeat.False,HL7Required.False, "PROCEDURE_BAR_P05")]
		[HL7Field(HL7Version.v231,37,HL7Repeat.False,HL7Required.False, "PROCEDURE_BAR_P05")]
		[HL7Field(HL7Version.v24,47,HL7Repeat.False,HL7Required.False, "PROCEDURE_BAR_P05")]
		[HL7Field(HL7Version.v25,16,HL7Repeat.True,HL7Required.False, "PROCEDURE_BAR_P05")]
		[HL7Field(HL7Version.v251,16,HL7Repeat.True,HL7Required.False, "PROCEDURE_BAR_P05")]
		[HL7Field(HL7Version.v26,17,HL7Repeat.True,HL7Required.False, "PROCEDURE_BAR_P05")]
		[HL7Field(HL7Version.v27,17,HL7Repeat.True,HL7Required.False, "PROCEDURE_BAR_P05")]
		[HL7Field(HL7Version.v28,19,HL7Repeat.True,HL7Required.False, "PROCEDURE_BAR_P05")]
		[HL7Field(HL7Version.v281,19,HL7Repeat.True,HL7Required.False, "PROCEDURE_BAR_P05")]
		public PROCEDURE_BAR_P05[] PROCEDURE { get; set; } // PROCEDURE

		/// <summary>
		/// No v2.3.1 attribute is missing here; it is simply listed last, with position 42. Every
		/// listed version marks it repeating and optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("44 ROL", 44)]
		[HL7Field(HL7Version.v23,44,HL7Repeat.True,HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v24,21,HL7Repeat.True,HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25,10,HL7Repeat.True,HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251,10,HL7Repeat.True,HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26,11,HL7Repeat.True,HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27,11,HL7Repeat.True,HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28,13,HL7Repeat.True,HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281,13,HL7Repeat.True,HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v231,42,HL7Repeat.True,HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; } // ROL

		/// <summary>
		/// The v2.3, v2.3.1 and v2.4 positions (51, 49, 59) are much higher than those from v2.5 on
		/// (20 to 24).
		/// </summary>
		[DataMember]
		[PropertyClassification("20 GT1", 20)]
		[HL7Field(HL7Version.v25,20,HL7Repeat.True,HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251,20,HL7Repeat.True,HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26,21,HL7Repeat.True,HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27,21,HL7Repeat.True,HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v28,24,HL7Repeat.True,HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v281,24,HL7Repeat.True,HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v23,51,HL7Repeat.True,HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231,49,HL7Repeat.True,HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24,59,HL7Repeat.True,HL7Required.False, "GT1")]
		public GT1[] GT1 { get; set; } // GT1

		/// <summary>
		/// Repeating and optional in every listed version. As with GT1, the older versions place it
		/// at much higher positions than v2.5 onward.
		/// </summary>
		[DataMember]
		[PropertyClassification("21 NK1", 21)]
		[HL7Field(HL7Version.v25,21,HL7Repeat.True,HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v251,21,HL7Repeat.True,HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v26,22,HL7Repeat.True,HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v27,22,HL7Repeat.True,HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28,25,HL7Repeat.True,HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281,25,HL7Repeat.True,HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v23,56,HL7Repeat.True,HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v231,54,HL7Repeat.True,HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v24,64,HL7Repeat.True,HL7Required.False, "NK1")]
		public NK1[] NK1 { get; set; } // NK1

		/// <summary>
		/// A nested group. The attributes mark it non-repeating in v2.3 and v2.4 but repeating in
		/// v2.3.1 and v2.5 onward, yet the property is always an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 INSURANCE", 22)]
		[HL7Field(HL7Version.v25,22,HL7Repeat.True,HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v251,22,HL7Repeat.True,HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v26,23,HL7Repeat.True,HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v27,23,HL7Repeat.True,HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v28,26,HL7Repeat.True,HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v281,26,HL7Repeat.True,HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v23,59,HL7Repeat.False,HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v231,57,HL7Repeat.True,HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v24,67,HL7Repeat.False,HL7Required.False, "INSURANCE_BAR_P05")]
		public INSURANCE_BAR_P05[] INSURANCE { get; set; } // INSURANCE

		/// <summary>
		/// A single, optional segment. Its classification order 28 is the same value used by AL1.
		/// </summary>
		[DataMember]
		[PropertyClassification("28 ACC", 28)]
		[HL7Field(HL7Version.v25,28,HL7Repeat.False,HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v251,28,HL7Repeat.False,HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v26,29,HL7Repeat.False,HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v27,29,HL7Repeat.False,HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v28,33,HL7Repeat.False,HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v281,33,HL7Repeat.False,HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v23,71,HL7Repeat.False,HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v231,71,HL7Repeat.False,HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v24,86,HL7Repeat.False,HL7Required.False, "ACC")]
		public ACC ACC { get; set; } // ACC

		/// <summary>
		/// A single, optional segment placed after ACC in both parsing and output order.
		/// </summary>
		[DataMember]
		[PropertyClassification("29 UB1", 29)]
		[HL7Field(HL7Version.v25,29,HL7Repeat.False,HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v251,29,HL7Repeat.False,HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v26,30,HL7Repeat.False,HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v27,30,HL7Repeat.False,HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v28,34,HL7Repeat.False,HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v281,34,HL7Repeat.False,HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v23,74,HL7Repeat.False,HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v231,74,HL7Repeat.False,HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v24,89,HL7Repeat.False,HL7Required.False, "UB1")]
		public UB1 UB1 { get; set; } // UB1

		/// <summary>
		/// A single, optional segment read right after UB1.
		/// </summary>
		[DataMember]
		[PropertyClassification("30 UB2", 30)]
		[HL7Field(HL7Version.v25,30,HL7Repeat.False,HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v251,30,HL7Repeat.False,HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v26,31,HL7Repeat.False,HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v27,31,HL7Repeat.False,HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v28,35,HL7Repeat.False,HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v281,35,HL7Repeat.False,HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v23,77,HL7Repeat.False,HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v231,77,HL7Repeat.False,HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v24,92,HL7Repeat.False,HL7Required.False, "UB2")]
		public UB2 UB2 { get; set; } // UB2

		/// <summary>
		/// This segment has attributes only from v2.4 on, with none for v2.3 or v2.3.1.
		/// </summary>
		[DataMember]
		[PropertyClassification("31 ABS", 31)]
		[HL7Field(HL7Version.v25,31,HL7Repeat.False,HL7Required.False, "ABS")]
		[HL7Field(HL7Version.v251,31,HL7Repeat.False,HL7Required.False, "ABS")]
		[HL7Field(HL7Version.v26,32,HL7Repeat.False,HL7Required.False, "ABS")]
		[HL7Field(HL7Version.v27,32,HL7Repeat.False,HL7Required.False, "ABS")]
		[HL7Field(HL7Version.v28,36,HL7Repeat.False,HL7Required.False, "ABS")]
		[HL7Field(HL7Version.v281,36,HL7Repeat.False,HL7Required.False, "ABS")]
		[HL7Field(HL7Version.v24,95,HL7Repeat.False,HL7Required.False, "ABS")]
		public ABS ABS { get; set; } // ABS

		/// <summary>
		/// Repeating and optional, with attributes only from v2.4 on, so the property is an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("32 BLC", 32)]
		[HL7Field(HL7Version.v25,32,HL7Repeat.True,HL7Required.False, "BLC")]
		[HL7Field(HL7Version.v251,32,HL7Repeat.True,HL7Required.False, "BLC")]
		[HL7Field(HL7Version.v26,33,HL7Repeat.True,HL7Required.False, "BLC")]
		[HL7Field(HL7Version.v27,33,HL7Repeat.True,HL7Required.False, "BLC")]
		[HL7Field(HL7Version.v28,37,HL7Repeat.True,HL7Required.False, "BLC")]
		[HL7Field(HL7Version.v281,37,HL7Repeat.True,HL7Required.False, "BLC")]
		[HL7Field(HL7Version.v24,99,HL7Repeat.True,HL7Required.False, "BLC")]
		public BLC[] BLC { get; set; } // BLC

		/// <summary>
		/// A single, optional segment with attributes only from v2.4 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("33 RMI", 33)]
		[HL7Field(HL7Version.v25,33,HL7Repeat.False,HL7Required.False, "RMI")]
		[HL7Field(HL7Version.v251,33,HL7Repeat.False,HL7Required.False, "RMI")]
		[HL7Field(HL7Version.v26,34,HL7Repeat.False,HL7Required.False, "RMI")]
		[HL7Field(HL7Version.v27,34,HL7Repeat.False,HL7Required.False, "RMI")]
		[HL7Field(HL7Version.v28,38,HL7Repeat.False,HL7Required.False, "RMI")]
		[HL7Field(HL7Version.v281,38,HL7Repeat.False,HL7Required.False, "RMI")]
		[HL7Field(HL7Version.v24,103,HL7Repeat.False,HL7Required.False, "RMI")]
		public RMI RMI { get; set; } // RMI

		/// <summary>
		/// Attributes exist only for v2.8 and v2.8.1, so in other versions this is read from the
		/// stack like the rest but has no version position.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 PRT", 12)]
		[HL7Field(HL7Version.v28,12,HL7Repeat.True,HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281,12,HL7Repeat.True,HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; } // PRT

		#endregion // DataMembers

		#region Consumption 
		/// <summary>
		/// Every call below takes segments from the same stack, so the order of the calls is the
		/// order the group expects its segments in. Moving a line would let one helper see a
		/// segment meant for a later member. Single members use PopSegmentParseAndCheckRequired,
		/// repeating ones use the Array variant, and nested groups use ProcessGroupArray.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData,options,"DB1");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData,options,"AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData,options,"DG1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData,options,"DRG");
			// PROCEDURE is a group, so it is handed to ProcessGroupArray with the group name
			// rather than a segment name.
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_BAR_P05>(availableData,options,"PROCEDURE");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData,options,"ROL");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData,options,"GT1");
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options,"NK1");
			// INSURANCE is also a nested group and goes through ProcessGroupArray, between NK1 and
			// ACC, as in GetER7.
			INSURANCE = this.ProcessGroupArray<INSURANCE_BAR_P05>(availableData,options,"INSURANCE");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData,options,"ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData,options,"UB1");
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData,options,"UB2");
			this.ABS = this.PopSegmentParseAndCheckRequired<ABS>(availableData,options,"ABS");
			this.BLC = this.PopSegmentParseAndCheckRequiredArray<BLC>(availableData,options,"BLC");
			this.RMI = this.PopSegmentParseAndCheckRequired<RMI>(availableData,options,"RMI");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData,options,"PRT");
		}

		/// <summary>
		/// Walks the members in parsing order and stops at the first one that is either required
		/// for options.Version or matches the start of the string, returning whether it matched. A
		/// required member that does not match therefore ends the walk with false, even if a later
		/// member would match. For example, if PV1 is required and the text starts with "PV2|", the
		/// result is false. If nothing before DG1 is required, "dg1|..." returns true, since the
		/// comparison ignores case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// PV1
			bool PV1 = availableData.StartsWith("PV1",StringComparison.OrdinalIgnoreCase);
			// Only the first three characters are compared, so any string beginning with "PV1" in
			// any letter case counts as a match.
			if(IsRequired("PV1", options.Version) || PV1) {
				return PV1;
			}
			// PV2
			bool PV2 = availableData.StartsWith("PV2",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PV2", options.Version) || PV2) {
				return PV2;
			}
			// DB1
			bool DB1 = availableData.StartsWith("DB1",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("DB1", options.Version) || DB1) {
				return DB1;
			}
			// OBX
			bool OBX = availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("OBX", options.Version) || OBX) {
				return OBX;
			}
			// AL1
			bool AL1 = availableData.StartsWith("AL1",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("AL1", options.Version) || AL1) {
				return AL1;
			}
			// DG1
			bool DG1 = availableData.StartsWith("DG1",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("DG1", options.Version) || DG1) {
				return DG1;
			}
			// DRG
			bool DRG = availableData.StartsWith("DRG",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("DRG", options.Version) || DRG) {
				return DRG;
			}
			// PROCEDURE
			PROCEDURE_BAR_P05 PROCEDURE = new PROCEDURE_BAR_P05();
			// A new, empty group instance is used only to run its own CanConsume, so the PROCEDURE
			// group's own first-segment rules decide, not a fixed prefix.
			bool PROCEDURECanConsume = PROCEDURE.CanConsume(availableData, options);
			if(IsRequired("PROCEDURE", options.Version) || PROCEDURECanConsume) {
				return PROCEDURECanConsume;
			}

			// ROL
			bool ROL = availableData.StartsWith("ROL",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ROL", options.Version) || ROL) {
				return ROL;
			}
			// GT1
			bool GT1 = availableData.StartsWith("GT1",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("GT1", options.Version) || GT1) {
				return GT1;
			}
			// NK1
			bool NK1 = availableData.StartsWith("NK1",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NK1", options.Version) || NK1) {
				return NK1;
			}
			// INSURANCE
			INSURANCE_BAR_P05 INSURANCE = new INSURANCE_BAR_P05();
			// As with PROCEDURE, the nested INSURANCE group judges the string itself through a
			// throwaway instance.
			bool INSURANCECanConsume = INSURANCE.CanConsume(availableData, options);
			if(IsRequired("INSURANCE", options.Version) || INSURANCECanConsume) {
				return INSURANCECanConsume;
			}

			// ACC
			bool ACC = availableData.StartsWith("ACC",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ACC", options.Version) || ACC) {
				return ACC;
			}
			// UB1
			bool UB1 = availableData.StartsWith("UB1",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("UB1", options.Version) || UB1) {
				return UB1;
			}
			// UB2
			bool UB2 = availableData.StartsWith("UB2",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("UB2", options.Version) || UB2) {
				return UB2;
			}
			// ABS
			bool ABS = availableData.StartsWith("ABS",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ABS", options.Version) || ABS) {
				return ABS;
			}
			// BLC
			bool BLC = availableData.StartsWith("BLC",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("BLC", options.Version) || BLC) {
				return BLC;
			}
			// RMI
			bool RMI = availableData.StartsWith("RMI",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("RMI", options.Version) || RMI) {
				return RMI;
			}
			// PRT
			bool PRT = availableData.StartsWith("PRT",StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PRT", options.Version) || PRT) {
				return PRT;
			}
			// Reached only when no member is required for this version and none matched, for
			// example with an empty string.
			return false;
		}
		#endregion 	// Consumption 

		#region Serialization

		/// <summary>
		/// The base class gets this type's static map through this override, so every instance
		/// shares the one map built in the static constructor.
		/// </summary>
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } } 
		#endregion 	// Serialization 

		/// <summary>
		/// The name reported for this group is "VISIT", not the class name.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "VISIT"; } }
	#region Constructors 
		
		/// <summary>
		/// Runs once, before the type is first used, so the map is complete before any instance or
		/// the base class reads it.
		/// </summary>
		static VISIT_BAR_P05()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VISIT_BAR_P05));
		}
	#endregion 	// Constructors 


		/// <summary>
		/// Collects each member's ER7 text in the same order as parsing. It skips null members,
		/// empty arrays, and results that are null or empty, then joins what remains with carriage
		/// returns. If PV1 yields text and OBX holds two entries, the result is the PV1 text, "\r",
		/// the first OBX text, "\r", the second OBX text. If nothing yields text, the result is an
		/// empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if(PV1 != null) {
				string PV1Data = PV1.GetER7(options);
				if(!string.IsNullOrEmpty(PV1Data))
					segments.Add(PV1Data);
			}
			if(PV2 != null) {
				string PV2Data = PV2.GetER7(options);
				if(!string.IsNullOrEmpty(PV2Data))
					segments.Add(PV2Data);
			}
			// The Length check only skips an empty array. The loop itself would do nothing for
			// zero items either way.
			if(DB1 != null && DB1.Length>0) {
				for(int i=0; i<DB1.Length;i++) {
					string DB1Data = DB1[i].GetER7(options);
					if(!string.IsNullOrEmpty(DB1Data))
						segments.Add(DB1Data);
				}
			}
			if(OBX != null && OBX.Length>0) {
				for(int i=0; i<OBX.Length;i++) {
					string OBXData = OBX[i].GetER7(options);
					if(!string.IsNullOrEmpty(OBXData))
						segments.Add(OBXData);
				}
			}
			if(AL1 != null && AL1.Length>0) {
				for(int i=0; i<AL1.Length;i++) {
					string AL1Data = AL1[i].GetER7(options);
					if(!string.IsNullOrEmpty(AL1Data))
						segments.Add(AL1Data);
				}
			}
			if(DG1 != null && DG1.Length>0) {
				for(int i=0; i<DG1.Length;i++) {
					string DG1Data = DG1[i].GetER7(options);
					if(!string.IsNullOrEmpty(DG1Data))
						segments.Add(DG1Data);
				}
			}
			if(DRG != null) {
				string DRGData = DRG.GetER7(options);
				if(!string.IsNullOrEmpty(DRGData))
					segments.Add(DRGData);
			}
			// The text each PROCEDURE group returns is added as a single entry, so any separators
			// inside it are kept as they are.
			if(PROCEDURE != null && PROCEDURE.Length>0) {
				for(int i=0; i<PROCEDURE.Length;i++) {
					string PROCEDUREData = PROCEDURE[i].GetER7(options);
					if(!string.IsNullOrEmpty(PROCEDUREData))
						segments.Add(PROCEDUREData);
				}
			}
			if(ROL != null && ROL.Length>0) {
				for(int i=0; i<ROL.Length;i++) {
					string ROLData = ROL[i].GetER7(options);
					if(!string.IsNullOrEmpty(ROLData))
						segments.Add(ROLData);
				}
			}
			if(GT1 != null && GT1.Length>0) {
				for(int i=0; i<GT1.Length;i++) {
					string GT1Data = GT1[i].GetER7(options);
					if(!string.IsNullOrEmpty(GT1Data))
						segments.Add(GT1Data);
				}
			}
			if(NK1 != null && NK1.Length>0) {
				for(int i=0; i<NK1.Length;i++) {
					string NK1Data = NK1[i].GetER7(options);
					if(!string.IsNullOrEmpty(NK1Data))
						segments.Add(NK1Data);
				}
			}
			// Each INSURANCE group's text is also added whole, between the NK1 output and ACC.
			if(INSURANCE != null && INSURANCE.Length>0) {
				for(int i=0; i<INSURANCE.Length;i++) {
					string INSURANCEData = INSURANCE[i].GetER7(options);
					if(!string.IsNullOrEmpty(INSURANCEData))
						segments.Add(INSURANCEData);
				}
			}
			if(ACC != null) {
				string ACCData = ACC.GetER7(options);
				if(!string.IsNullOrEmpty(ACCData))
					segments.Add(ACCData);
			}
			if(UB1 != null) {
				string UB1Data = UB1.GetER7(options);
				if(!string.IsNullOrEmpty(UB1Data))
					segments.Add(UB1Data);
			}
			if(UB2 != null) {
				string UB2Data = UB2.GetER7(options);
				if(!string.IsNullOrEmpty(UB2Data))
					segments.Add(UB2Data);
			}
			if(ABS != null) {
				string ABSData = ABS.GetER7(options);
				if(!string.IsNullOrEmpty(ABSData))
					segments.Add(ABSData);
			}
			if(BLC != null && BLC.Length>0) {
				for(int i=0; i<BLC.Length;i++) {
					string BLCData = BLC[i].GetER7(options);
					if(!string.IsNullOrEmpty(BLCData))
						segments.Add(BLCData);
				}
			}
			if(RMI != null) {
				string RMIData = RMI.GetER7(options);
				if(!string.IsNullOrEmpty(RMIData))
					segments.Add(RMIData);
			}
			// PRT is written last here, matching its place at the end of
			// ConsumeTextSegmentsForGroup.
			if(PRT != null && PRT.Length>0) {
				for(int i=0; i<PRT.Length;i++) {
					string PRTData = PRT[i].GetER7(options);
					if(!string.IsNullOrEmpty(PRTData))
						segments.Add(PRTData);
				}
			}
			// The separator goes only between entries, so the result has no trailing carriage
			// return.
			return string.Join("\r", segments.ToArray());
		}
	}
}
