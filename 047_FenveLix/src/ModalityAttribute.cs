/*
 * Builds, for each HL7 version, a fixed table of imaging modality codes with their descriptions,
 * and answers every rule run with no issues. The constructor fills three instance dictionaries
 * keyed by HL7Version: a table type, a code list and a description list, each for the same nine
 * versions from v23 through v281. Codes and descriptions are parallel arrays of 26 entries matched
 * by position. For example, "CT" at index 6 of the v23 codes pairs with "Computed Tomography" at
 * index 6 of the v23 descriptions. RunRule does not consult these dictionaries; it returns an
 * empty issue array whatever arguments it receives.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TorveNor;

namespace FenveLix
{
	/// <summary>
	/// Implements validation for HL7 ModalityAttribute table
	/// Contains valid codes for all supported HL7 versions
	/// </summary>
	public class ModalityAttribute : RuleAttribute
	{
		#region Class Members

		/// <summary>
		/// Valid codes dictionaries for each HL7 version
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
		
		/// <summary>
		/// Valid descriptions dictionaries for each HL7 version
		/// </summary>
		private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		
		/// <summary>
		/// Table types for each HL7 version (HL7, User, or User/Group/National-Defined)
		/// </summary>
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor. Initializes all tables and their valid codes/descriptions for all HL7 versions
		/// </summary>
		public ModalityAttribute()
		{
			// Table Type for each version of ModalityAttribute
			tableVersionTypes[HL7Version.v23] = HL7TableType.User;
			// The dictionary indexer replaces an existing entry instead of throwing, so a version
			// key assigned twice here keeps its last value and construction still succeeds.
			tableVersionTypes[HL7Version.v231] = HL7TableType.User;
			// Every version from v23 through v281 gets the same User type. None is set to HL7 or
			// UserGroupNationalDefined, so the table type alone cannot tell these versions apart.
			tableVersionTypes[HL7Version.v24] = HL7TableType.User;
			// v25 and v251 below are separate enum keys, and each gets its own entry even though
			// the assigned values are the same.
			tableVersionTypes[HL7Version.v25] = HL7TableType.User;
			// Each release needs three lines: a type here, a code array and a description array
			// below. A version given none of them has no entry in any of the three dictionaries.
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			// The three dictionaries are instance fields created with each object. Every
			// constructed attribute therefore builds its own nine entries and its own string
			// arrays.
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			// Each statement writes a separate key with indexer assignment. Reordering these
			// lines, or the code and description blocks that follow, leaves the final dictionary
			// contents unchanged.
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			// v281 is the last key set here. The code and description blocks below cover the same
			// nine keys, so all three dictionaries end with identical key sets. Across versions
			// the code arrays are identical; the descriptions differ only in capitalization: v23
			// has "Color Flow Doppler", v231 "Color flow doppler", and v24 onward "Color flow
			// Doppler". When editing a code array, change the description array of the same
			// version at the same index, or later entries stop lining up. For example, inserting a
			// code before "CT" would pair "CT" with "Cystoscopy".
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;

			// Valid values for ModalityAttribute version 2.3
			validVersionCodes[HL7Version.v23] = new string[] { "AS", "BS", "CD", "CP", "CR", "CS", "CT", "DD", "DG", "DM", "EC", "ES", "FA", "FS", "LP", "LS", "MA", "MS", "NM", "OT", "PT", "RF", "ST", "TG", "US", "XA" };

			// Valid values for ModalityAttribute version 2.31
			validVersionCodes[HL7Version.v231] = new string[] { "AS", "BS", "CD", "CP", "CR", "CS", "CT", "DD", "DG", "DM", "EC", "ES", "FA", "FS", "LP", "LS", "MA", "MS", "NM", "OT", "PT", "RF", "ST", "TG", "US", "XA" };

			// Valid values for ModalityAttribute version 2.4
			validVersionCodes[HL7Version.v24] = new string[] { "AS", "BS", "CD", "CP", "CR", "CS", "CT", "DD", "DG", "DM", "EC", "ES", "FA", "FS", "LP", "LS", "MA", "MS", "NM", "OT", "PT", "RF", "ST", "TG", "US", "XA" };

			// Valid values for ModalityAttribute version 2.5
			validVersionCodes[HL7Version.v25] = new string[] { "AS", "BS", "CD", "CP", "CR", "CS", "CT", "DD", "DG", "DM", "EC", "ES", "FA", "FS", "LP", "LS", "MA", "MS", "NM", "OT", "PT", "RF", "ST", "TG", "US", "XA" };

			// Valid values for ModalityAttribute version 2.51
			validVersionCodes[HL7Version.v251] = new string[] { "AS", "BS", "CD", "CP", "CR", "CS", "CT", "DD", "DG", "DM", "EC", "ES", "FA", "FS", "LP", "LS", "MA", "MS", "NM", "OT", "PT", "RF", "ST", "TG", "US", "XA" };

			// Valid values for ModalityAttribute version 2.6
			validVersionCodes[HL7Version.v26] = new string[] { "AS", "BS", "CD", "CP", "CR", "CS", "CT", "DD", "DG", "DM", "EC", "ES", "FA", "FS", "LP", "LS", "MA", "MS", "NM", "OT", "PT", "RF", "ST", "TG", "US", "XA" };

			// Valid values for ModalityAttribute version 2.7
			validVersionCodes[HL7Version.v27] = new string[] { "AS", "BS", "CD", "CP", "CR", "CS", "CT", "DD", "DG", "DM", "EC", "ES", "FA", "FS", "LP", "LS", "MA", "MS", "NM", "OT", "PT", "RF", "ST", "TG", "US", "XA" };

			// Valid values for ModalityAttribute version 2.8
			validVersionCodes[HL7Version.v28] = new string[] { "AS", "BS", "CD", "CP", "CR", "CS", "CT", "DD", "DG", "DM", "EC", "ES", "FA", "FS", "LP", "LS", "MA", "MS", "NM", "OT", "PT", "RF", "ST", "TG", "US", "XA" };

			// Valid values for ModalityAttribute version 2.8.1
			validVersionCodes[HL7Version.v281] = new string[] { "AS", "BS", "CD", "CP", "CR", "CS", "CT", "DD", "DG", "DM", "EC", "ES", "FA", "FS", "LP", "LS", "MA", "MS", "NM", "OT", "PT", "RF", "ST", "TG", "US", "XA" };

			// Valid descriptions for ModalityAttribute version 2.3
			validVersionDescriptions[HL7Version.v23] = new string[] { "Angioscopy", "Biomagnetic imaging", "Color Flow Doppler", "Colposcopy", "Computed Radiography", "Cystoscopy", "Computed Tomography", "Duplex Doppler", "Diapanography", "Digital microscopy", "Echocardiography", "Endoscopy", "Fluorescein Angiography", "Fundoscopy", "Laparoscopy", "Laser surface scan", "Magnetic Resonance Angiography", "Magnetic Resonance Spectroscopy", "Nuclear medicine (radioisotope study)", "Other", "Positron Emission Tomography (PET)", "RadioFluoroscopy", "Single Photon Emission Computed Tomography (SPECT)", "Thermography", "Ultrasound", "X-Ray Angiography" };

			// Valid descriptions for ModalityAttribute version 2.31
			validVersionDescriptions[HL7Version.v231] = new string[] { "Angioscopy", "Biomagnetic imaging", "Color flow doppler", "Colposcopy", "Computed radiography", "Cystoscopy", "Computed tomography", "Duplex doppler", "Diapanography", "Digital microscopy", "Echocardiography", "Endoscopy", "Fluorescein angiography", "Fundoscopy", "Laparoscopy", "Laser surface scan", "Magnetic resonance angiography", "Magnetic resonance spectroscopy", "Nuclear Medicine (radioisotope study)", "Other", "Positron emission tomography (PET)", "Radio fluoroscopy", "Single photon emission computed tomography (SPECT)", "Thermography", "Ultrasound", "X-ray Angiography" };

			// Valid descriptions for ModalityAttribute version 2.4
			validVersionDescriptions[HL7Version.v24] = new string[] { "Angioscopy", "Biomagnetic imaging", "Color flow Doppler", "Colposcopy", "Computed radiography", "Cystoscopy", "Computed tomography", "Duplex Doppler", "Diapanography", "Digital microscopy", "Echocardiography", "Endoscopy", "Fluorescein angiography", "Fundoscopy", "Laparoscopy", "Laser surface scan", "Magnetic resonance angiography", "Magnetic resonance spectroscopy", "Nuclear Medicine (radioisotope study)", "Other", "Positron emission tomography (PET)", "Radio fluoroscopy", "Single photon emission computed tomography (SPECT)", "Thermography", "Ultrasound", "X-ray Angiography" };

			// Valid descriptions for ModalityAttribute version 2.5
			validVersionDescriptions[HL7Version.v25] = new string[] { "Angioscopy", "Biomagnetic imaging", "Color flow Doppler", "Colposcopy", "Computed radiography", "Cystoscopy", "Computed tomography", "Duplex Doppler", "Diapanography", "Digital microscopy", "Echocardiography", "Endoscopy", "Fluorescein angiography", "Fundoscopy", "Laparoscopy", "Laser surface scan", "Magnetic resonance angiography", "Magnetic resonance spectroscopy", "Nuclear Medicine (radioisotope study)", "Other", "Positron emission tomography (PET)", "Radio fluoroscopy", "Single photon emission computed tomography (SPECT)", "Thermography", "Ultrasound", "X-ray Angiography" };

			// Valid descriptions for ModalityAttribute version 2.51
			validVersionDescriptions[HL7Version.v251] = new string[] { "Angioscopy", "Biomagnetic imaging", "Color flow Doppler", "Colposcopy", "Computed radiography", "Cystoscopy", "Computed tomography", "Duplex Doppler", "Diapanography", "Digital microscopy", "Echocardiography", "Endoscopy", "Fluorescein angiography", "Fundoscopy", "Laparoscopy", "Laser surface scan", "Magnetic resonance angiography", "Magnetic resonance spectroscopy", "Nuclear Medicine (radioisotope study)", "Other", "Positron emission tomography (PET)", "Radio fluoroscopy", "Single photon emission computed tomography (SPECT)", "Thermography", "Ultrasound", "X-ray Angiography" };

			// Valid descriptions for ModalityAttribute version 2.6
			validVersionDescriptions[HL7Version.v26] = new string[] { "Angioscopy", "Biomagnetic imaging", "Color flow Doppler", "Colposcopy", "Computed radiography", "Cystoscopy", "Computed tomography", "Duplex Doppler", "Diapanography", "Digital microscopy", "Echocardiography", "Endoscopy", "Fluorescein angiography", "Fundoscopy", "Laparoscopy", "Laser surface scan", "Magnetic resonance angiography", "Magnetic resonance spectroscopy", "Nuclear Medicine (radioisotope study)", "Other", "Positron emission tomography (PET)", "Radio fluoroscopy", "Single photon emission computed tomography (SPECT)", "Thermography", "Ultrasound", "X-ray Angiography" };

			// Valid descriptions for ModalityAttribute version 2.7
			validVersionDescriptions[HL7Version.v27] = new string[] { "Angioscopy", "Biomagnetic imaging", "Color flow Doppler", "Colposcopy", "Computed radiography", "Cystoscopy", "Computed tomography", "Duplex Doppler", "Diapanography", "Digital microscopy", "Echocardiography", "Endoscopy", "Fluorescein angiography", "Fundoscopy", "Laparoscopy", "Laser surface scan", "Magnetic resonance angiography", "Magnetic resonance spectroscopy", "Nuclear Medicine (radioisotope study)", "Other", "Positron emission tomography (PET)", "Radio fluoroscopy", "Single photon emission computed tomography (SPECT)", "Thermography", "Ultrasound", "X-ray Angiography" };

			// Valid descriptions for ModalityAttribute version 2.8
			validVersionDescriptions[HL7Version.v28] = new string[] { "Angioscopy", "Biomagnetic imaging", "Color flow Doppler", "Colposcopy", "Computed radiography", "Cystoscopy", "Computed tomography", "Duplex Doppler", "Diapanography", "Digital microscopy", "Echocardiography", "Endoscopy", "Fluorescein angiography", "Fundoscopy", "Laparoscopy", "Laser surface scan", "Magnetic resonance angiography", "Magnetic resonance spectroscopy", "Nuclear Medicine (radioisotope study)", "Other", "Positron emission tomography (PET)", "Radio fluoroscopy", "Single photon emission computed tomography (SPECT)", "Thermography", "Ultrasound", "X-ray Angiography" };

			// Valid descriptions for ModalityAttribute version 2.8.1
			validVersionDescriptions[HL7Version.v281] = new string[] { "Angioscopy", "Biomagnetic imaging", "Color flow Doppler", "Colposcopy", "Computed radiography", "Cystoscopy", "Computed tomography", "Duplex Doppler", "Diapanography", "Digital microscopy", "Echocardiography", "Endoscopy", "Fluorescein angiography", "Fundoscopy", "Laparoscopy", "Laser surface scan", "Magnetic resonance angiography", "Magnetic resonance spectroscopy", "Nuclear Medicine (radioisotope study)", "Other", "Positron emission tomography (PET)", "Radio fluoroscopy", "Single photon emission computed tomography (SPECT)", "Thermography", "Ultrasound", "X-ray Angiography" };
		}

		#endregion

		#region RuleAttribute Members

		/// <summary>
		/// Runs the rule against the value. No issues are reported.
		/// </summary>
		/// <param name="name">Name of rule</param>
		/// <param name="owningObject">Object that owns the rule - this is where the rule is located</param>
		/// <param name="value">Value to run the rule against</param>
		/// <returns>An empty <see cref="T:ValidationIssue[]"/></returns>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
		{
			// A new zero-length array is created on every call. name, owningObject and value are
			// not examined, so a null value or a code outside the table, such as "ZZ", also yields
			// no issues, for any HL7 version.
			return new ValidationIssue[0];
		}
		#endregion
		
	}
}
