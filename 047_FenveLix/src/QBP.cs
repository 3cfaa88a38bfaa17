/*
 * Models a query group holding a single Hxx segment, whose required flag depends on the version.
 * CanConsume, ConsumeTextSegmentsForGroup and GetER7 each deal only with that one member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;

using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public  class QBP : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private Hxx asa;
		/// <summary>
		/// Hxx is marked required only in v251 and optional in v25, v26 and v27.
		/// </summary>
		[DataMember]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "Hxx" )]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "Hxx" )]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "Hxx" )]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "Hxx" )]
		[PropertyClassification( "5 Hxx", 5 )]
		public Hxx Hxx
		{
			get{return asa;} set{ asa = value;}
		}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
		}
		/// <summary>
		/// With only one member, both branches give the same value. The result is always whether
		/// the text starts with "Hxx", ignoring case, whatever the required flag says.
		/// </summary>
		internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
		{
			bool Hxx_Eval = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("Hxx", options.Version) || Hxx_Eval)
			{
				return Hxx_Eval;
			}
			return false;
		}
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP;}
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "QBP";
			}
		}
		
		
		/// <summary>
		/// static initializer
		/// </summary>
		static QBP()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary   <System.String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP));
		}

		/// <summary>
		/// This returns Hxx's ER7 text when it is present and non-empty, and "" otherwise; with a
		/// single piece, the join adds no separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> data = new List<string>();
			if (Hxx!= null)
			{
				string er7Data = Hxx.GetER7(options);
				if (!String.IsNullOrEmpty(er7Data))
				{
					data.Add(er7Data);
				}
			}
			return String.Join("\r", data.ToArray());
		}
	}
}
