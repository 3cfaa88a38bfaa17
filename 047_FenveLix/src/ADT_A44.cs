using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
	/////<remarks>
	///// <para> ADT_A44                                                                                                              Version: 2.5.1_</para>
	///// <para>ADT_A44: Merge Patient - Account Number</para>
	///// </remarks>
	[DataContract]
	public class ADT_A44: AbstractMessage
	{
		/// <summary>
		/// The message structure, which specifies the component segments.<br/>
		/// version: 2.3, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.3.1, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.7, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.8, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.8.1, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.4, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.5, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.5.1, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.6, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// </summary>
		/// <attribute name="EVN">Event Type</attribute>
		/// <attribute name="isGroup">False</attribute>
		/// <attribute name="isRepeating">False</attribute>
		/// <attribute name="isRequired">True</attribute>
		/// <attribute name="Multi_Version_Data">
		/// <version name="v23" isRequired="True" position="2" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v231" isRequired="True" position="2" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v27" isRequired="True" position="4" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v28" isRequired="True" position="4" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v281" isRequired="True" position="4" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v24" isRequired="True" position="2" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v25" isRequired="True" position="3" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v251" isRequired="True" position="3" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v26" isRequired="True" position="4" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// </attribute>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		public EVN EVN { get; set; }

		/// <summary>
		/// The message structure, which specifies the component segments.<br/>
		/// version: 2.3, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.3.1, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.7, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.8, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.8.1, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.4, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.5, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.5.1, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.6, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// </summary>
		/// <attribute name="PATIENT_ADT_A44">Grouping/Reporting</attribute>
		/// <attribute name="isGroup">True</attribute>
		/// <attribute name="isRepeating">True</attribute>
		/// <attribute name="isRequired">True</attribute>
		/// <attribute name="Multi_Version_Data">
		/// <version name="v23" isRequired="False" position="3" isRepeating="True">
		///		<group name="PATIENT_ADT_A44">
		///		<group name="PIDPD1">
		///			<segment name="PID"/>
		///			<segment name="PD1"/>
		///		</group>
		///		<group name="PATIENT">
		///			<segment name="PV1"/>
		///		</group>
		///		<segment name="MRG"/>
		///	</group>
		///	</version>
		/// <version name="v231" isRequired="True" position="3" isRepeating="True">
		///		<group name="PATIENT_ADT_A44">
		///		<group name="PIDPD1MRGPV1">
		///			<segment name="PID"/>
		///			<segment name="PD1"/>
		///			<segment name="MRG"/>
		///		</group>
		///		<group name="PATIENT">
		///			<segment name="PV1"/>
		///		</group>
		///		<segment name="MRG"/>
		///	</group>
		///	</version>
		/// <version name="v27" isRequired="False" position="5" isRepeating="True">
		///		<group name="PATIENT_ADT_A44">
		///		<group name="PIDPD1">
		///			<segment name="PID"/>
		///			<segment name="PD1"/>
		///		</group>
		///		<group name="PATIENT">
		///			<segment name="PV1"/>
		///		</group>
		///		<segment name="MRG"/>
		///	</group>
		///	</version>
		/// <version name="v28" isRequired="False" position="5" isRepeating="True">
		///		<group name="PATIENT_ADT_A44">
		///		<group name="PIDPD1">
		///			<segment name="PID"/>
		///			<segment name="PD1"/>
		///		</group>
		///		<group name="PATIENT">
		///			<segment name="PV1"/>
		///		</group>
		///		<segment name="MRG"/>
		///	</group>
		///	</version>
		/// <version name="v281" isRequired="False" position="5" isRepeating="True">
		///		<group name="PATIENT_ADT_A44">
		///		<group name="PIDPD1">
		///			<segment name="PID"/>
		///			<segment name="PD1"/>
		///		</group>
		///		<group name="PATIENT">
		///			<segment name="PV1"/>
		///		</group>
		///		<segment name="MRG"/>
		///	</group>
		///	</version>
		/// <version name="v24" isRequired="False" position="3" isRepeating="True">
		///		<group name="PATIENT_ADT_A43">
		///		<group name="PIDPD1">
		///			<segment name="PID"/>
		///			<segment name="PD1"/>
		///		</group>
		///		<group name="PATIENT">
		///			<segment name="PV1"/>
		///		</group>
		///		<segment name="MRG"/>
		///	</group>
		///	</version>
		/// <version name="v25" isRequired="False" position="4" isRepeating="True">
		///		<group name="PATIENT_ADT_A43">
		///		<group name="PIDPD1">
		///			<segment name="PID"/>
		///			<segment name="PD1"/>
		///		</group>
		///		<group name="PATIENT">
		///			<segment name="PV1"/>
		///		</group>
		///		<segment name="MRG"/>
		///	</group>
		///	</version>
		/// <version name="v251" isRequired="False" position="4" isRepeating="True">
		///		<group name="PATIENT_ADT_A43">
		///		<group name="PIDPD1">
		///			<segment name="PID"/>
		///			<segment name="PD1"/>
		///		</group>
		///		<group name="PATIENT">
		///			<segment name="PV1"/>
		///		</group>
		///		<segment name="MRG"/>
		///	</group>
		///	</version>
		/// <version name="v26" isRequired="False" position="5" isRepeating="True">
		///		<group name="PATIENT_ADT_A43">
		///		<group name="PIDPD1">
		///			<segment name="PID"/>
		///			<segment name="PD1"/>
		///		</group>
		///		<group name="PATIENT">
		///			<segment name="PV1"/>
		///		</group>
		///		<segment name="MRG"/>
		///	</group>
		///	</version>
		/// </attribute>
		[DataMember]
		[PropertyClassification("PATIENT", 3)]
		[HL7Field( HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A44" )]
		[HL7Field( HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_ADT_A44" )]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A44" )]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A44" )]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A44" )]
		[HL7Field( HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		public PATIENT_ADT_A44[] PATIENT { get; set; }

		/// <summary>
		/// The message structure, which specifies the component segments.<br/>
		/// version: 2.7, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.8, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.8.1, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.5, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.5.1, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.6, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// </summary>
		/// <attribute name="SFT">Software Segment</attribute>
		/// <attribute name="isGroup">False</attribute>
		/// <attribute name="isRepeating">True</attribute>
		/// <attribute name="isRequired">False</attribute>
		/// <attribute name="Multi_Version_Data">
		/// <version name="v27" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v28" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v281" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v25" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v251" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v26" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// </attribute>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// The message structure, which specifies the component segments.<br/>
		/// version: 2.7, isGroup: False, required: False, repeatable: False, description: UAC Segment<br/>
		/// version: 2.8, isGroup: False, required: False, repeatable: False, description: UAC Segment<br/>
		/// version: 2.8.1, isGroup: False, required: False, repeatable: False, description: UAC Segment<br/>
		/// version: 2.6, isGroup: False, required: False, repeatable: False, description: UAC Segment<br/>
		/// </summary>
		/// <attribute name="UAC">UAC Segment</attribute>
		/// <attribute name="isGroup">False</attribute>
		/// <attribute name="isRepeating">False</attribute>
		/// <attribute name="isRequired">False</attribute>
		/// <attribute name="Multi_Version_Data">
		/// <version name="v27" isRequired="False" position="3" isRepeating="False">
		///		<segment name="UAC"/>
		///	</version>
		/// <version name="v28" isRequired="False" position="3" isRepeating="False">
		///		<segment name="UAC"/>
		///	</version>
		/// <version name="v281" isRequired="False" position="3" isRepeating="False">
		///		<segment name="UAC"/>
		///	</version>
		/// <version name="v26" isRequired="False" position="3" isRepeating="False">
		///		<segment name="UAC"/>
		///	</version>
		/// </attribute>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		public UAC UAC { get; set; }

		/// <summary>
		/// Consumes the text segments of the HL7 message for this message type.
		/// </summary>
		/// <param name="availableData">The available data.</param>
		/// <param name="options">The parsing options.</param>
		/// <returns>System.Collections.Generic.Stack<System.String>.</returns>
		internal override Stack<String> ConsumeTextSegments( Stack<String> availableData, HL7ParserOptions options )
		{
			// Only the branch whose constant equals options.Version runs. The branches are in a
			// different order from ADT_A43, but since each tests equality, order does not change
			// the result. A version with no branch consumes nothing here, and a null options
			// throws.
			if (HL7Version.v23 == options.Version)
			{
				// Pops come from the top of the stack, so the segment after MSH must be on top.
				// Each branch's call order is the expected segment order.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				// PATIENT_ADT_A44 groups are read repeatedly until the next segments no longer
				// form one. It is assigned even on no match, so stale groups from a reused
				// instance are replaced.
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v231 == options.Version)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>( availableData, options, "PATIENT" );
			}

			// From 2.7 on, the branch reads SFT and then a single UAC before EVN and the PATIENT
			// groups. The 2.8 and 2.8.1 branches repeat the same four steps.
			if (HL7Version.v27 == options.Version)
			{
				// SFT repeats, so the array form collects every consecutive SFT. It is optional
				// here, so none may be present.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				// Only one UAC is popped, because it does not repeat.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>( availableData, options, "PATIENT" );
			}

			// Version 2.4 reads just EVN and the PATIENT groups, like 2.3 and 2.3.1.
			if (HL7Version.v24 == options.Version)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>( availableData, options, "PATIENT" );
			}

			// Versions 2.5 and 2.5.1 add SFT but no UAC. UAC begins at 2.6.
			if (HL7Version.v25 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>( availableData, options, "PATIENT" );
			}

			// Version 2.6 reads the same four steps as 2.7 and later.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A44>( availableData, options, "PATIENT" );
			}

			// Whatever no branch consumed is treated as custom Z segments. A null or empty stack
			// skips the call.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
		 
			// The input stack is returned with consumed entries removed, so a caller can inspect
			// leftover text.
			return availableData;
		}
		/// <summary>
		/// This is a single static map shared by all ADT_A44 instances and filled once in the
		/// static constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<String, System.Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The base class looks up required flags here. The override always hands back the shared
		/// static map.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<String, System.Boolean> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// This lists the allowed segment names per version. Unmatched versions get an empty array,
		/// never null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG" }; }
			if (HL7Version.v231 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG" }; }
			// The 2.7–2.8.1 lists include ARV along with SFT and UAC.
			if (HL7Version.v27 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG", "ARV", "SFT", "UAC" }; }
			if (HL7Version.v28 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG", "ARV", "SFT", "UAC" }; }
			if (HL7Version.v281 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG", "ARV", "SFT", "UAC" }; }
			// The 2.4–2.6 lists here contain only MSH, EVN and, where present, SFT and UAC, with
			// no PID, PD1 or MRG entries. Code relying on this list for those versions sees only
			// these names.
			if (HL7Version.v24 == version) { return new String[]{ "MSH", "EVN" }; }
			if (HL7Version.v25 == version) { return new String[]{ "MSH", "EVN", "SFT" }; }
			if (HL7Version.v251 == version) { return new String[]{ "MSH", "EVN", "SFT" }; }
			// The fallback below covers any version not listed.
			if (HL7Version.v26 == version) { return new String[]{ "MSH", "EVN", "SFT", "UAC" }; }
			return new string[0];
		}

		/// <summary>
		/// This type name matches the class and the trigger event A44 set in the constructor.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "ADT_A44"; } }

		/// <summary>
		/// This runs once before the type is first used, so the required map exists before any
		/// parse.
		/// </summary>
		static ADT_A44()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<String, System.Boolean>( );
			// Reflection over this type's HL7Field attributes builds the map, so editing those
			// attributes changes the required flags recorded.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( ADT_A44 ) );
		}
		/// <summary>
		/// MessageType is filled only when MSH is non-null at construction time.
		/// </summary>
		public ADT_A44()
		{
			if (this.MSH != null)
			{
				// The code "ADT" plus trigger "A44" marks the output as an ADT^A44 message.
				this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A44" };
			}
		}
		/// <summary>
		/// The output order is fixed regardless of version: MSH, SFT, UAC, EVN, PATIENT groups,
		/// then Z segments. This matches the order in which ConsumeTextSegments pops them.
		/// </summary>
		public override string GetER7( HL7ParserOptions options )
		{
			System.Collections.Generic.List<String> message = new System.Collections.Generic.List<String>( );
			if (this.MSH != null)
			{
				message.Add( this.MSH.GetER7(options) );
			}

			// Each SFT is written in array order. Null or empty writes none.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i_SFT = 0; i_SFT < this.SFT.Length; i_SFT++)
				{
					message.Add( this.SFT[i_SFT].GetER7(options) );
				}
			}

			// A missing UAC is omitted, not written as a blank segment.
			if (this.UAC != null)
			{
				message.Add( this.UAC.GetER7(options) );
			}
			if (this.EVN != null)
			{
				message.Add( this.EVN.GetER7(options) );
			}

			// Null or empty PATIENT writes nothing. One group can produce several segment lines in
			// its own output.
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (int i_PATIENT = 0; i_PATIENT < this.PATIENT.Length; i_PATIENT++)
				{
					message.Add( this.PATIENT[i_PATIENT].GetER7(options) );
				}
			}

			// Z segments kept from parsing or added later always follow the standard ones.
			message.AddRange(this.GetZSegmentsER7(options));
		
			// Segments are joined with carriage returns, with none at the end. For example, MSH
			// and EVN alone give "MSH...\rEVN...".
			return String.Join("\r", message.ToArray());
		}
	}
}
