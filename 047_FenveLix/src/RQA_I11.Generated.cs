using System;
using System.Collections.Generic;
using System.Data.Common;
using WelriFen;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	//HL7V23
	//HL7V231
	//HL7V24
	//HL7V25
	//HL7V251
	//HL7V26
	//HL7V27
	//HL7V28
	//HL7V281
	public partial class RQA_I11 : AbstractMessage
	{
        /// <summary>
        /// Runs once per AppDomain before first use of the type. The map is created first, and
        /// SetupStaticPropertyMap then fills it from the HL7Field attributes on typeof(RQA_I11).
        /// </summary>
        static RQA_I11() 
		{
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQA_I11));
		}

		/// <summary>
		/// Writes the message as ER7 text in one fixed order for every version, skipping null
		/// members and empty arrays. Apart from SFT and UAC, which come right after MSH, items are
		/// written in the order of the properties, not the order they were parsed in. The written
		/// output does not vary by options.Version at this level.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();

			if (this.MSH != null)
			{
				parts.Add(this.MSH.GetER7(options));
			}
			// SFT and UAC are written right after MSH, matching where they are read in
			// ConsumeTextSegments.
			if(this.SFT != null && this.SFT.Length > 0)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					parts.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null)
			{
				parts.Add(this.UAC.GetER7(options));
			}
			if (this.RF1 != null)
			{
				parts.Add(this.RF1.GetER7(options));
			}
			// Each repeat of a group or segment becomes its own entry. For example, two NK1 items
			// add two entries in array order.
			if(AUTHORIZATION != null && AUTHORIZATION.Length > 0)
			{
				for(int i = 0; i < AUTHORIZATION.Length; i++)
				{
					parts.Add(AUTHORIZATION[i].GetER7(options));
				}
			}
			if(PROVIDER != null && PROVIDER.Length > 0)
			{
				for(int i = 0; i < PROVIDER.Length; i++)
				{
					parts.Add(PROVIDER[i].GetER7(options));
				}
			}
			if (this.PID != null)
			{
				parts.Add(this.PID.GetER7(options));
			}
			if(this.NK1 != null && this.NK1.Length > 0)
			{
				for(int i = 0; i < this.NK1.Length; i++)
				{
					parts.Add(this.NK1[i].GetER7(options));
				}
			}
			if(GUARANTOR_INSURANCE != null && GUARANTOR_INSURANCE.Length > 0)
			{
				for(int i = 0; i < GUARANTOR_INSURANCE.Length; i++)
				{
					parts.Add(GUARANTOR_INSURANCE[i].GetER7(options));
				}
			}
			if (this.ACC != null)
			{
				parts.Add(this.ACC.GetER7(options));
			}
			if(this.DG1 != null && this.DG1.Length > 0)
			{
				for(int i = 0; i < this.DG1.Length; i++)
				{
					parts.Add(this.DG1[i].GetER7(options));
				}
			}
			if(this.DRG != null && this.DRG.Length > 0)
			{
				for(int i = 0; i < this.DRG.Length; i++)
				{
					parts.Add(this.DRG[i].GetER7(options));
				}
			}
			if(this.AL1 != null && this.AL1.Length > 0)
			{
				for(int i = 0; i < this.AL1.Length; i++)
				{
					parts.Add(this.AL1[i].GetER7(options));
				}
			}
			if(PROCEDURE != null && PROCEDURE.Length > 0)
			{
				for(int i = 0; i < PROCEDURE.Length; i++)
				{
					parts.Add(PROCEDURE[i].GetER7(options));
				}
			}
			// RESULTS is written whenever it is set, whatever the version in options.
			if(RESULTS != null && RESULTS.Length > 0)
			{
				for(int i = 0; i < RESULTS.Length; i++)
				{
					parts.Add(RESULTS[i].GetER7(options));
				}
			}
			if(VISIT != null && VISIT.Length > 0)
			{
				for(int i = 0; i < VISIT.Length; i++)
				{
					parts.Add(VISIT[i].GetER7(options));
				}
			}
			if(this.NTE != null && this.NTE.Length > 0)
			{
				for(int i = 0; i < this.NTE.Length; i++)
				{
					parts.Add(this.NTE[i].GetER7(options));
				}
			}
			if(OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for(int i = 0; i < OBSERVATION.Length; i++)
				{
					parts.Add(OBSERVATION[i].GetER7(options));
				}
			}

			// Z segments always follow the standard segments, mirroring the parse, where they are
			// read last.
			parts.AddRange(GetZSegmentsER7(options));

			// Entries are joined with a carriage return and no trailing separator. For example,
			// MSH, RF1 and PID alone give "MSH…\rRF1…\rPID…". An empty message would give an empty
			// string.
			return String.Join("\r", parts.ToArray());
		}
	}
}
