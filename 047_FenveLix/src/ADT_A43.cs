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
	///// <para> ADT_A43                                                                                                              Version: 2.5.1_</para>
	///// <para>ADT_A43: Patient Information Merge [MGR]</para>
	///// </remarks>
	[DataContract]
	public class ADT_A43: AbstractMessage
	{
		/// <summary>
		/// The message structure, which specifies the component segments.<br/>
		/// version: 2.3, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.3.1, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.4, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.5, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.5.1, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.6, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.7, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.8, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
		/// version: 2.8.1, isGroup: False, required: True, repeatable: False, description: Event Type<br/>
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
		/// <version name="v27" isRequired="True" position="4" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v28" isRequired="True" position="4" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// <version name="v281" isRequired="True" position="4" isRepeating="False">
		///		<segment name="EVN"/>
		///	</version>
		/// </attribute>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		public EVN EVN { get; set; }

		/// <summary>
		/// The message structure, which specifies the component segments.<br/>
		/// version: 2.3, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.3.1, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.4, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.5, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.5.1, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.6, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.7, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.8, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// version: 2.8.1, isGroup: True, required: True, repeatable: True, description: Grouping/Reporting<br/>
		/// </summary>
		/// <attribute name="PATIENT_ADT_A43">Grouping/Reporting</attribute>
		/// <attribute name="isGroup">True</attribute>
		/// <attribute name="isRepeating">True</attribute>
		/// <attribute name="isRequired">True</attribute>
		/// <attribute name="Multi_Version_Data">
		/// <version name="v23" isRequired="False" position="3" isRepeating="True">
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
		/// <version name="v231" isRequired="True" position="3" isRepeating="True">
		///		<group name="PATIENT_ADT_A43">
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
		/// <version name="v27" isRequired="False" position="5" isRepeating="True">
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
		/// <version name="v28" isRequired="False" position="5" isRepeating="True">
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
		/// <version name="v281" isRequired="False" position="5" isRepeating="True">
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
		[HL7Field( HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43" )]
		public PATIENT_ADT_A43[] PATIENT { get; set; }

		/// <summary>
		/// The message structure, which specifies the component segments.<br/>
		/// version: 2.5, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.5.1, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.6, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.7, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.8, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// version: 2.8.1, isGroup: False, required: False, repeatable: True, description: Software Segment<br/>
		/// </summary>
		/// <attribute name="SFT">Software Segment</attribute>
		/// <attribute name="isGroup">False</attribute>
		/// <attribute name="isRepeating">True</attribute>
		/// <attribute name="isRequired">False</attribute>
		/// <attribute name="Multi_Version_Data">
		/// <version name="v25" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v251" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v26" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v27" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v28" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// <version name="v281" isRequired="False" position="2" isRepeating="True">
		///		<segment name="SFT"/>
		///	</version>
		/// </attribute>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// The message structure, which specifies the component segments.<br/>
		/// version: 2.6, isGroup: False, required: False, repeatable: False, description: UAC Segment<br/>
		/// version: 2.7, isGroup: False, required: False, repeatable: False, description: UAC Segment<br/>
		/// version: 2.8, isGroup: False, required: False, repeatable: False, description: UAC Segment<br/>
		/// version: 2.8.1, isGroup: False, required: False, repeatable: False, description: UAC Segment<br/>
		/// </summary>
		/// <attribute name="UAC">UAC Segment</attribute>
		/// <attribute name="isGroup">False</attribute>
		/// <attribute name="isRepeating">False</attribute>
		/// <attribute name="isRequired">False</attribute>
		/// <attribute name="Multi_Version_Data">
		/// <version name="v26" isRequired="False" position="3" isRepeating="False">
		///		<segment name="UAC"/>
		///	</version>
		/// <version name="v27" isRequired="False" position="3" isRepeating="False">
		///		<segment name="UAC"/>
		///	</version>
		/// <version name="v28" isRequired="False" position="3" isRepeating="False">
		///		<segment name="UAC"/>
		///	</version>
		/// <version name="v281" isRequired="False" position="3" isRepeating="False">
		///		<segment name="UAC"/>
		///	</version>
		/// </attribute>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		public UAC UAC { get; set; }

		/// <summary>
		/// Consumes the text segments of the HL7 message for this message type.
		/// </summary>
		/// <param name="availableData">The available data.</param>
		/// <param name="options">The parsing options.</param>
		/// <returns>System.Collections.Generic.Stack<System.String>.</returns>
		internal override Stack<String> ConsumeTextSegments( Stack<String> availableData, HL7ParserOptions options )
		{
			// The version picks which segments are read and in what order. Each branch compares
			// against a different constant, so at most one runs. If no branch matches, nothing is
			// popped here and all remaining text goes to the Z-segment step below. A null options
			// throws here, before any segment is read.
			if (HL7Version.v23 == options.Version)
			{
				// Each pop takes the top of the stack, so the stack must already hold the segment
				// after MSH on top. The call order in a branch is the order the segments are
				// expected to appear.
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				// The group array takes as many consecutive PATIENT groups as the stack offers. It
				// is assigned even when nothing matches, so a reused instance does not keep groups
				// from an earlier parse.
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A43>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v231 == options.Version)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A43>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v24 == options.Version)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A43>( availableData, options, "PATIENT" );
			}

			// Versions 2.5 and 2.5.1 add the repeating SFT read to the 2.3–2.4 steps. It is read
			// first here, before EVN and the PATIENT groups.
			if (HL7Version.v25 == options.Version)
			{
				// This uses the array form because SFT may repeat. It is an optional field for
				// these versions, so no SFT in the input may leave this empty.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A43>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A43>( availableData, options, "PATIENT" );
			}

			// From 2.6 on, a single optional UAC is read right after SFT. The later branches
			// repeat these four steps unchanged.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				// UAC does not repeat, so only one segment is popped even if several follow.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A43>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A43>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A43>( availableData, options, "PATIENT" );
			}

			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
				PATIENT = this.ProcessGroupArray<PATIENT_ADT_A43>( availableData, options, "PATIENT" );
			}

			// This is reached by every version. Anything still on the stack after the standard
			// segments is handed to the Z-segment reader. A null or empty stack skips that step,
			// so the call never gets null from here.
			if (availableData != null && availableData.Count > 0)
			{
				// This runs after the version branch so that standard segments are claimed first
				// and only the leftover is treated as custom.
				ConsumeZSegmentsFromText(availableData, options);
			}
		 
			// The same stack is returned, with its consumed segments removed, so a caller can see
			// what remains.
			return availableData;
		}
		/// <summary>
		/// This is filled once per type by the static constructor and shared by every ADT_A43
		/// instance. Writing to it from one instance would change it for all.
		/// </summary>
		private static System.Collections.Generic.Dictionary<String, System.Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The base class reads the per-segment required flags through this override. It always
		/// returns the static map, never a per-instance copy.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<String, System.Boolean> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// This lists the segment names this message allows for a version. An unknown version gets
		/// an empty array, not null, so callers can iterate without a null check.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// 2.3 through 2.4 share the same five names. SFT joins from 2.5 and UAC from 2.6,
			// matching where the parse branches start reading them.
			if (HL7Version.v23 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG" }; }
			if (HL7Version.v231 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG" }; }
			if (HL7Version.v24 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG" }; }
			if (HL7Version.v25 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG", "SFT" }; }
			if (HL7Version.v251 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG", "SFT" }; }
			// The 2.6 list also names ARV, which later versions here do not.
			if (HL7Version.v26 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG", "ARV", "SFT", "UAC" }; }
			if (HL7Version.v27 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG", "SFT", "UAC" }; }
			if (HL7Version.v28 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG", "SFT", "UAC" }; }
			if (HL7Version.v281 == version) { return new String[]{ "MSH", "EVN", "PID", "PD1", "MRG", "SFT", "UAC" }; }
			// This is the fallback for any version without a branch above.
			return new string[0];
		}

		/// <summary>
		/// This is the fixed type name, kept in step with the class name and the trigger event set
		/// in the constructor.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "ADT_A43"; } }

		/// <summary>
		/// This runs once before first use of the type, so the required map is ready before any
		/// instance parses.
		/// </summary>
		static ADT_A43()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<String, System.Boolean>( );
			// The map is built by reflection over this type's HL7Field attributes. Changing an
			// attribute's Required value changes what this map records.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( ADT_A43 ) );
		}
		/// <summary>
		/// The message type is set only if MSH already exists at this point. Otherwise MSH is left
		/// untouched.
		/// </summary>
		public ADT_A43()
		{
			if (this.MSH != null)
			{
				// The code and trigger event together identify this as an ADT^A43 message when MSH
				// is written out.
				this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A43" };
			}
		}
		/// <summary>
		/// Segments are written in a fixed order: MSH, SFT, UAC, EVN, PATIENT groups, then Z
		/// segments. This is independent of the version in options and of the order used when
		/// parsing.
		/// </summary>
		public override string GetER7( HL7ParserOptions options )
		{
			System.Collections.Generic.List<String> message = new System.Collections.Generic.List<String>( );
			if (this.MSH != null)
			{
				message.Add( this.MSH.GetER7(options) );
			}

			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i_SFT = 0; i_SFT < this.SFT.Length; i_SFT++)
				{
					message.Add( this.SFT[i_SFT].GetER7(options) );
				}
			}

			// A null optional segment is skipped rather than written as an empty line.
			if (this.UAC != null)
			{
				message.Add( this.UAC.GetER7(options) );
			}
			if (this.EVN != null)
			{
				message.Add( this.EVN.GetER7(options) );
			}

			// A null or empty PATIENT array writes nothing. Each group's output may itself span
			// several segment lines.
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (int i_PATIENT = 0; i_PATIENT < this.PATIENT.Length; i_PATIENT++)
				{
					message.Add( this.PATIENT[i_PATIENT].GetER7(options) );
				}
			}

			// Custom Z segments always come last, after all standard segments.
			message.AddRange(this.GetZSegmentsER7(options));
		
			// Segments are joined with a carriage return and no trailing one. For example, MSH,
			// EVN and one PATIENT group give "MSH...\rEVN...\rPID...".
			return String.Join("\r", message.ToArray());
		}
	}
}
