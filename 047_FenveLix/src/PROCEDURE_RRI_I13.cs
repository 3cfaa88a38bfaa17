/*
 * Reads and writes a group made of one PR1 segment followed by any number of nested
 * AUTHORIZATION_RRI_I13 groups. Parsing goes through ConsumeTextSegmentsForGroup, which takes the
 * PR1 first and then the authorization groups from one shared stack of segment lines. CanConsume
 * answers whether a given line can open the group. GetER7 writes the parts back in the same order.
 * The per-version required flags live in a static dictionary that the static constructor hands to
 * SetupStaticPropertyMap, and MAP_OF_SEGMENT_TO_REQUIRED exposes it to the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class PROCEDURE_RRI_I13 : AbstractGroup
	{

		// SETUP SEGMENT LAYOUT
		static PROCEDURE_RRI_I13()
		{
			// Static field initializers run before this body, so SEGMENT_VERSION_REQUIRED_MAP is
			// already a live dictionary here even though it is declared further down.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_RRI_I13));
 
		}
		/// <summary>
		/// The HL7Field attribute names only v23, so layout data for this property exists for that
		/// one version.
		/// </summary>
		[DataMember]
		[PropertyClassification("43 PR1", 43)]
[HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1
		{
			get;set;
		}

		[DataMember]
		[PropertyClassification("8 AUTHORIZATION", 8)]
[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RRI_I13")]
		public AUTHORIZATION_RRI_I13[] AUTHORIZATION
		{
			get;set;
		}

// Consuming

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			// Order matters because both calls draw from the same stack: PR1 is taken before the
			// authorization groups see any line.
			this.PR1 = PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
			AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RRI_I13>(availableData, options, "AUTHORIZATION");
		}

		internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
		{
			// The prefix test ignores case, so a line starting "pr1|" matches as well as "PR1|".
			Boolean canConsume = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
			// If PR1 is required for the version, the answer is settled here, and a line starting
			// "AUT" returns false without the authorization group being asked.
			if(IsRequired("PR1", options.Version) || canConsume)
			{
				return canConsume;
			}
			// A throwaway instance exists only so the nested group can judge the line with its own
			// rules.
			AUTHORIZATION_RRI_I13 AUTHORIZATION_RRI_I13Test = new AUTHORIZATION_RRI_I13();
            canConsume = AUTHORIZATION_RRI_I13Test.CanConsume(availableData, options);
            if(IsRequired("AUTHORIZATION", options.Version) || canConsume)
			{
				return canConsume;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PROCEDURE"; }
		}

		/// <summary>
		/// Get data from self and all nested properties and return it as a string
		/// </summary>
		/// <param name="options"></param>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> strings = new List<String>();
			
			if(this.PR1 != null)
			{
				String PR1ER7 = this.PR1.GetER7(options);
				if(!String.IsNullOrEmpty(PR1ER7))
				{
					strings.Add(PR1ER7);
				}
			}
			
			if(AUTHORIZATION != null && AUTHORIZATION.Length > 0)
			{
				for(int i=0;i < AUTHORIZATION.Length; i++)
				{
					String AUTHORIZATIONER7 = AUTHORIZATION[i].GetER7(options);
					if(!String.IsNullOrEmpty(AUTHORIZATIONER7))
					{
						strings.Add(AUTHORIZATIONER7);
					}
				}
			}
			
			// Null parts and empty texts were skipped, so "PR1|a" plus authorizations giving
			// "AUT|x" and "" yields "PR1|a\rAUT|x", and an empty group yields an empty string.
			return String.Join("\r", strings.ToArray());
		}
	}
}
