/*
 * Builds the ER7 text for a composite of two EI parts, the parent placer order number and then the
 * parent filler order number, joined by the component separator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class CM_EIP : WelriFen.DataTypes.AbstractDataType
	{
		[DataMember]
		[PropertyClassification("1 parents placer order number", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "EI")]
		public EI parentsplacerordernumber { get; set; }
		[DataMember]
		[PropertyClassification("2 parents filler order number", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EI")]
		public EI parentsfillerordernumber { get; set; }
		/// <summary>
		/// Both parts are rendered by GetER7TextForDataPart, and the join always puts exactly one
		/// separator between them. With '^' this gives placer^filler, and that text is then passed
		/// to CleanUpTrailingComponentSeps.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			msg.Add(this.GetER7TextForDataPart(this.parentsplacerordernumber, options));
			msg.Add(this.GetER7TextForDataPart(this.parentsfillerordernumber, options));
			string msgText = string.Join(options.ComponentSep.ToString(), msg.ToArray());
			msgText = this.CleanUpTrailingComponentSeps(msgText, options);
			return msgText;
		}
	}
}
