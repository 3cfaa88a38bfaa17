/*
 * Records which encoding codes each HL7 version lists for a field, with a description for each
 * code and the kind of table it belongs to. The constructor fills three dictionaries keyed by
 * version. From v231 onward every version carries the same three codes, A, Hex and Base64, with
 * index-matched descriptions, while v23 differs in both table type and array size. RunRule returns
 * no issues.
 */
using System.Collections.Generic;
using TorveNor;
using WelriFen;

namespace FenveLix
{
	public class EncodingAttribute : RuleAttribute
	{
		/// <summary>
		/// Code arrays. validVersionDescriptions holds the text for each code at the same index
		/// under the same version key, so "Hex" at index 1 goes with the hexadecimal description at
		/// index 1.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		/// <summary>
		/// Unlike in most of the other rules, the table kind here is not the same for every
		/// version, so check the version before assuming a type.
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public EncodingAttribute() : base()
		{
			// v23 is the only version marked User; v231 to v281 are marked HL7.
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
			// The v23 arrays hold one element each, unlike the three-element arrays of later
			// versions, so code reading them by index must not assume three entries.
			validVersionCodes[HL7Version.v23] = new string[] {""};
			validVersionCodes[HL7Version.v231] = new string[] {"A", "Hex", "Base64"};
			validVersionCodes[HL7Version.v24] = new string[] {"A", "Hex", "Base64"};
			validVersionCodes[HL7Version.v25] = new string[] {"A", "Hex", "Base64"};
			validVersionCodes[HL7Version.v251] = new string[] {"A", "Hex", "Base64"};
			validVersionCodes[HL7Version.v26] = new string[] {"A", "Hex", "Base64"};
			validVersionCodes[HL7Version.v27] = new string[] {"A", "Hex", "Base64"};
			validVersionCodes[HL7Version.v28] = new string[] {"A", "Hex", "Base64"};
			validVersionCodes[HL7Version.v281] = new string[] {"A", "Hex", "Base64"};
			validVersionDescriptions[HL7Version.v23] = new string[] {""};
			// The Base64 text states that four ASCII characters carry three octets, so 12 encoded
			// characters stand for 9 bytes of binary data. The hexadecimal text gives two digits
			// per octet, so the same 9 bytes take 18 characters.
			validVersionDescriptions[HL7Version.v231] = new string[] {"no encoding - data are displayable ASCII characters.", "hexadecimal encoding - consecutive pairs of hexadecimal digits represent consecutive single octets.", "encoding as defined by MIME (Multipurpose Internet Mail Extensions) standard RFC 1521.  Four consecutive ASCII characters represent three consecutive octets of binary data.  Base64 utilizes a 65-character subset of US-ASCII, consisting of both the upper a"};
			// From v24 on, each description starts with a capital letter, whereas v231 starts them
			// in lower case. A case-sensitive text comparison between these two versions therefore
			// finds them different.
			validVersionDescriptions[HL7Version.v24] = new string[] {"No encoding - data are displayable ASCII characters.", "Hexadecimal encoding - consecutive pairs of hexadecimal digits represent consecutive single octets.", "Encoding as defined by MIME (Multipurpose Internet Mail Extensions) standard RFC 1521.  Four consecutive ASCII characters represent three consecutive octets of binary data.  Base64 utilizes a 65-character subset of US-ASCII, consisting of both the upper a"};
			// From v25 on, the sentences inside the Base64 text are separated by single spaces,
			// where v231 and v24 use two spaces.
			validVersionDescriptions[HL7Version.v25] = new string[] {"No encoding - data are displayable ASCII characters.", "Hexadecimal encoding - consecutive pairs of hexadecimal digits represent consecutive single octets.", "Encoding as defined by MIME (Multipurpose Internet Mail Extensions) standard RFC 1521. Four consecutive ASCII characters represent three consecutive octets of binary data. Base64 utilizes a 65-character subset of US-ASCII, consisting of both the upper and"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"No encoding - data are displayable ASCII characters.", "Hexadecimal encoding - consecutive pairs of hexadecimal digits represent consecutive single octets.", "Encoding as defined by MIME (Multipurpose Internet Mail Extensions) standard RFC 1521. Four consecutive ASCII characters represent three consecutive octets of binary data. Base64 utilizes a 65-character subset of US-ASCII, consisting of both the upper and"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"No encoding - data are displayable ASCII characters.", "Hexadecimal encoding - consecutive pairs of hexadecimal digits represent consecutive single octets.", "Encoding as defined by MIME (Multipurpose Internet Mail Extensions) standard RFC 1521. Four consecutive ASCII characters represent three consecutive octets of binary data. Base64 utilizes a 65-character subset of US-ASCII, consisting of both the upper and"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"No encoding - data are displayable ASCII characters.", "Hexadecimal encoding - consecutive pairs of hexadecimal digits represent consecutive single octets.", "Encoding as defined by MIME (Multipurpose Internet Mail Extensions) standard RFC 1521. Four consecutive ASCII characters represent three consecutive octets of binary data. Base64 utilizes a 65-character subset of US-ASCII, consisting of both the upper and"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"No encoding - data are displayable ASCII characters.", "Hexadecimal encoding - consecutive pairs of hexadecimal digits represent consecutive single octets.", "Encoding as defined by MIME (Multipurpose Internet Mail Extensions) standard RFC 1521. Four consecutive ASCII characters represent three consecutive octets of binary data. Base64 utilizes a 65-character subset of US-ASCII, consisting of both the upper and"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"No encoding - data are displayable ASCII characters.", "Hexadecimal encoding - consecutive pairs of hexadecimal digits represent consecutive single octets.", "Encoding as defined by MIME (Multipurpose Internet Mail Extensions) standard RFC 1521. Four consecutive ASCII characters represent three consecutive octets of binary data. Base64 utilizes a 65-character subset of US-ASCII, consisting of both the upper and"};
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// Every call yields a new zero-length array, so no input ever produces a validation
			// issue.
			return new ValidationIssue[] {};
		}
	}
}
