using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// A money amount with a charge code; both are composites rendered by GetER7TextForDataPart.
	/// </summary>
	[DataContract]
	public class CM_MOC : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassification("1 dollar amount", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "MO")]
		public MO dollaramount { get; set; }
		[DataMember]
		[PropertyClassification("2 charge code", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
		public CE chargecode { get; set; }
		/// <summary>
		/// If only the amount is set, the trailing separator is removed, leaving the amount text
		/// alone.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.GetER7TextForDataPart(this.dollaramount, options));
			msg.Add(this.GetER7TextForDataPart(this.chargecode, options));
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
