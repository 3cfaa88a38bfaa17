/*
 * Serialises the message to ER7 text by collecting segment strings in a fixed order and joining
 * them with carriage returns.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using FenveLix;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// This is the custom class
    /// </summary>
    partial class SRM_S10 : AbstractMessage 
    {
		/// <summary>
		/// The output order is MSH, ARQ, APR, notes, the patient and resource groups, DG1, then Z
		/// segments, whatever options.Version is. Null single properties and null or empty arrays
		/// are skipped.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> m = new List<string>();
			if (MSH != null) { m.Add(MSH.GetER7(options)); }
			if (ARQ != null) { m.Add(ARQ.GetER7(options)); }
			if (APR != null) { m.Add(APR.GetER7(options)); }
			if (NTE != null && NTE.Length > 0) { for (int i = 0; i < NTE.Length; i++) { m.Add(NTE[i].GetER7(options)); } }
			if (PATIENT != null && PATIENT.Length > 0) { for (int i = 0; i < PATIENT.Length; i++) { m.Add(PATIENT[i].GetER7(options)); } }
			if (RESOURCES != null && RESOURCES.Length > 0) { for (int i = 0; i < RESOURCES.Length; i++) { m.Add(RESOURCES[i].GetER7(options)); } }
			if (GENERAL_RESOURCE != null) { m.Add(GENERAL_RESOURCE.GetER7(options)); }
			if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0) { for (int i = 0; i < LOCATION_RESOURCE.Length; i++) { m.Add(LOCATION_RESOURCE[i].GetER7(options)); } }
			if (PERSONNEL_RESOURCE != null) { m.Add(PERSONNEL_RESOURCE.GetER7(options)); }
			if (DG1 != null && DG1.Length > 0) { for (int i = 0; i < DG1.Length; i++) { m.Add(DG1[i].GetER7(options)); } }
			m.AddRange(this.GetZSegmentsER7(options));
			// The \r separates segments and does not end them: MSH, ARQ and one NTE give three
			// strings and two separators, with no trailing \r.
			return String.Join("\r", m.ToArray());
		}
    }
}
