/*
 * Records the referenced-data subtype codes for each HL7 version, with parallel descriptions and a
 * table type. v23 and v231 each have their own list, and v24, v25 and v251 share a fifteen-entry
 * list. v28 has a single code and is the only version marked as a user table. v26, v27 and v281
 * get no entries, so dictionary lookups for them find nothing. RunRule returns no issues.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix {
	// HL7-defined table. Handled via RuleAttribute.
	public class SubtypeofReferencedDataAttribute : RuleAttribute {
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public SubtypeofReferencedDataAttribute() {
			// Only these three versions share the common lists; v23, v231 and v28 are set one by
			// one around the loops.
			HL7Version[] laterVersions = { HL7Version.v24, HL7Version.v25, HL7Version.v251 };

			tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
			foreach (HL7Version version in laterVersions) {
				tableVersionTypes[version] = HL7TableType.HL7;
			}
			// v28 is the only version typed User here; every other key this constructor adds is
			// typed HL7.
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;

			validVersionCodes[HL7Version.v23] = new string[] { "BASIC", "DICOM", "FAX", "GIF", "JOT", "JPEG", "PICT", "PostScript", "TIFF", "Octet-stream" };
			// v231 orders its fourteen codes differently from v23, and its description list
			// follows that same order, so "TIFF" at index 0 pairs with "TIFF image data".
			validVersionCodes[HL7Version.v231] = new string[] { "TIFF", "PICT", "DICOM", "FAX", "JOT", "BASIC", "Octet-stream", "PostScript", "JPEG", "GIF", "HTML", "SGML", "XML", "RTF" };
			foreach (HL7Version version in laterVersions) {
				validVersionCodes[version] = new string[] { "BASIC", "DICOM", "FAX", "GIF", "HTML", "JOT", "JPEG", "Octet-stream", "PICT", "PostScript", "RTF", "SGML", "TIFF", "x-hl7-cda-level-one", "XML" };
			}
			validVersionCodes[HL7Version.v28] = new string[] { "x-hl7-cda-level-one" };

			// Parallel to the v23 codes. "GIF" (index 3) and "JPEG" (index 5) both carry "Needs
			// formal description", and "BASIC" at index 0 pairs with the ISDN audio entry.
			validVersionDescriptions[HL7Version.v23] = new string[] { "ISDN PCM audio data", "Digital Imaging and Communications in Medicine", "Facsimile data", "Needs formal description", "Electronic ink data (Jot 1.0 standard)", "Needs formal description", "PICT format image data", "PostScript program", "TIFF image data", "Uninterpreted binary data" };
			validVersionDescriptions[HL7Version.v231] = new string[] { "TIFF image data", "PICT format image data", "Digital Imaging and Communications in Medicine", "Facsimile data", "Electronic ink data (Jot 1.0 standard)", "ISDN PCM audio data", "Uninterpreted binary data", "PostScript program", "Joint Photographic Experts Group", "Graphics Interchange Format", "Hypertext Markup Language", "Structured General Markup Language (HL7 V2.3.1 and later)", "Extensible Markup Language (HL7 V2.3.1 and later)", "Rich Text Format" };
			foreach (HL7Version version in laterVersions) {
				validVersionDescriptions[version] = new string[] {
					"ISDN PCM audio data",
					"Digital Imaging and Communications in Medicine",
					"Facsimile data",
					"Graphics Interchange Format",
					"Hypertext Markup Language",
					"Electronic ink data (Jot 1.0 standard)",
					"Joint Photographic Experts Group",
					"Uninterpreted binary data",
					"PICT format image data",
					"PostScript program",
					"Rich Text Format",
					"Standard Generalized Markup Language (HL7 V2.3.1 and later)",
					"TIFF image data",
					"HL7 Clinical Document Architecture Level One document",
					"Extensible Markup Language (HL7 V2.3.1 and later)"
				};
			}
			// A one-element pair, so index 0 links "x-hl7-cda-level-one" with its Clinical
			// Document Architecture description.
			validVersionDescriptions[HL7Version.v28] = new string[] { "HL7 Clinical Document Architecture Level One document" };
		}

		public override ValidationIssue[] RunRule(string name, object owningObject, object value) {
			return new ValidationIssue[0];
		}
	}
}
