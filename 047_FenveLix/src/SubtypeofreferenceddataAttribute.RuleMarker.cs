/*
 * Rule attribute that lists allowed subtype codes, each with a description at the same index, for
 * v23, v231, v24, v25 and v251, all marked HL7 table kind. The code lists grow across versions:
 * ten entries in v23, fourteen in v231 and fifteen in v24 through v251. Array order also changes
 * between versions, so a position means something different in each list. RunRule reads none of
 * this and returns an empty issue array, so no subtype value is ever rejected.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class SubtypeofreferenceddataAttribute : RuleAttribute
	{
		/// <summary>
		/// Has no entries for v26 or v27, unlike several sibling attributes, so any lookup for
		/// those versions must handle a missing key.
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		public SubtypeofreferenceddataAttribute()
		{		    
			tableVersionTypes[HL7Version.v23]   = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v231]  = HL7TableType.HL7;		    
		    tableVersionTypes[HL7Version.v24]   = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v25]   = HL7TableType.HL7;
		    tableVersionTypes[HL7Version.v251]  = HL7TableType.HL7;   
        
		    // v23 lists ten codes, with "Octet-stream" last at index 9, paired with "Uninterpreted
		    // binary data".
		    validVersionCodes[HL7Version.v23] = new string[]{"BASIC","DICOM","FAX","GIF","JOT","JPEG","PICT","PostScript","TIFF","Octet-stream"};
		    // v231 uses its own order: index 0 is "TIFF" here but "BASIC" in v23, so code and
		    // description positions cannot be carried from one version to another and must be
		    // looked up within the same version.
		    validVersionCodes[HL7Version.v231] = new string[]{"TIFF","PICT","DICOM","FAX","JOT","BASIC","Octet-stream","PostScript","JPEG","GIF","HTML","SGML","XML","RTF"};
		    // v24, v25 and v251 hold the same fifteen codes in alphabetical order, adding
		    // "x-hl7-cda-level-one" at index 13; a change to one of these lines usually has to be
		    // repeated on the other two and in the matching descriptions lines.
		    validVersionCodes[HL7Version.v24] = new string[]{"BASIC","DICOM","FAX","GIF","HTML","JOT","JPEG","Octet-stream","PICT","PostScript","RTF","SGML","TIFF","x-hl7-cda-level-one","XML"};
		    validVersionCodes[HL7Version.v25] = new string[]{"BASIC","DICOM","FAX","GIF","HTML","JOT","JPEG","Octet-stream","PICT","PostScript","RTF","SGML","TIFF","x-hl7-cda-level-one","XML"};
		    validVersionCodes[HL7Version.v251] = new string[]{"BASIC","DICOM","FAX","GIF","HTML","JOT","JPEG","Octet-stream","PICT","PostScript","RTF","SGML","TIFF","x-hl7-cda-level-one","XML"};
		    // Two v23 entries, at indexes 3 and 5 ("GIF" and "JPEG"), share the same description
		    // text, so descriptions cannot be used as unique keys to recover a code.
		    validVersionDescriptions[HL7Version.v23] = new string[]{"ISDN PCM audio data","Digital Imaging and Communications in Medicine","Facsimile data","Needs formal description","Electronic ink data (Jot 1.0 standard)","Needs formal description","PICT format image data","PostScript program","TIFF image data","Uninterpreted binary data"};
            validVersionDescriptions[HL7Version.v231] = new string[]{"TIFF image data","PICT format image data","Digital Imaging and Communications in Medicine","Facsimile data","Electronic ink data (Jot 1.0 standard)","ISDN PCM audio data","Uninterpreted binary data","PostScript program","Joint Photographic Experts Group","Graphics Interchange Format","Hypertext Markup Language","Structured General Markup Language (HL7 V2.3.1 and later)","Extensible Markup Language (HL7 V2.3.1 and later)","Rich Text Format"};
            // Fifteen descriptions, one per code in the v24 list, in the same order; index 13 is
            // the Clinical Document Architecture entry for "x-hl7-cda-level-one".
            validVersionDescriptions[HL7Version.v24] = new string[]{"ISDN PCM audio data","Digital Imaging and Communications in Medicine","Facsimile data","Graphics Interchange Format","Hypertext Markup Language","Electronic ink data (Jot 1.0 standard)","Joint Photographic Experts Group","Uninterpreted binary data","PICT format image data","PostScript program","Rich Text Format","Standard Generalized Markup Language (HL7 V2.3.1 and later)","TIFF image data","HL7 Clinical Document Architecture Level One document","Extensible Markup Language (HL7 V2.3.1 and later)"};
            validVersionDescriptions[HL7Version.v25] = new string[]{"ISDN PCM audio data","Digital Imaging and Communications in Medicine","Facsimile data","Graphics Interchange Format","Hypertext Markup Language","Electronic ink data (Jot 1.0 standard)","Joint Photographic Experts Group","Uninterpreted binary data","PICT format image data","PostScript program","Rich Text Format","Standard Generalized Markup Language (HL7 V2.3.1 and later)","TIFF image data","HL7 Clinical Document Architecture Level One document","Extensible Markup Language (HL7 V2.3.1 and later)"};
            validVersionDescriptions[HL7Version.v251] = new string[]{"ISDN PCM audio data","Digital Imaging and Communications in Medicine","Facsimile data","Graphics Interchange Format","Hypertext Markup Language","Electronic ink data (Jot 1.0 standard)","Joint Photographic Experts Group","Uninterpreted binary data","PICT format image data","PostScript program","Rich Text Format","Standard Generalized Markup Language (HL7 V2.3.1 and later)","TIFF image data","HL7 Clinical Document Architecture Level One document","Extensible Markup Language (HL7 V2.3.1 and later)"};
		}
		
		
		/// <summary>
		/// Returns an empty array, so the code lists above play no part in what this call reports.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			return new ValidationIssue[0];
		}
	}
}
