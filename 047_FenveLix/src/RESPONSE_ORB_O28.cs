using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Response group of the ORB_O28 reply, made of PATIENT groups.
	/// </summary>
	[DataContract]
	public class RESPONSE_ORB_O28 : AbstractGroup
	{
		static RESPONSE_ORB_O28()
		{
			//initialize static setup dictionaries.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORB_O28));
		}

		#region Properties
#pragma warning disable


		/// <summary>
		/// The repeat flag changes by version (false in v2.5.1, v2.8 and v2.8.1), but the property
		/// is always an array, so a single group is held as one element.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 PATIENT", 7)]
		[HL7Field(HL7Version.v25,      7, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORB_O28")]
		[HL7Field(HL7Version.v251,     7, HL7Repeat.False,   HL7Required.False,     "PATIENT_ORB_O28")]
		[HL7Field(HL7Version.v26,      8, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORB_O28")]
		[HL7Field(HL7Version.v27,      8, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORB_O28")]
		[HL7Field(HL7Version.v28,      8, HL7Repeat.False,   HL7Required.False,     "PATIENT_ORB_O28")]
		[HL7Field(HL7Version.v281,     8, HL7Repeat.False,   HL7Required.False,     "PATIENT_ORB_O28")]
		public PATIENT_ORB_O28[] PATIENT { get; set; }

#pragma warning restore
		#endregion Properties


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//PATIENT
			this.PATIENT = ProcessGroupArray<PATIENT_ORB_O28>(availableData, options, "PATIENT");
		}

		/// <summary>
		/// The answer is delegated to PATIENT_ORB_O28.CanConsume, the group's only part.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			var patient = new PATIENT_ORB_O28();
			bool isPATIENT = patient.CanConsume(availableData, options);
			if (IsRequired("PATIENT", options.Version) || isPATIENT)
				return isPATIENT;

			return false;
		}



		#region  HL7 Specific 

		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();

		/// <summary>
		/// Returns map for the specific group object of segment name : is it required for the current version settings, to determine if
		///	we can consume the segment.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the base tyoe that this concrete class derives from in HL7. i.e. SegmentA, GroupA, Message
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "RESPONSE"; }
		}

		#endregion

		/// <summary>
		/// Patients are joined with carriage returns in array order; a null or empty array gives an
		/// empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var resultParts = new List<string>();

			// PATIENT
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (int i = 0; i < this.PATIENT.Length; i++)
				{
					var res = this.PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(res))
					{
						resultParts.Add(res);
					}
				}
			}

			return string.Join("\r", resultParts.ToArray());
		}



	}
}
