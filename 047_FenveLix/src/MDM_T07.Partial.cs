using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Linq;

namespace FenveLix
{
	public partial class MDM_T07
	{
		/// <summary>
		/// Writes segments in a fixed order: SFT and UAC right after MSH, and COMMON_ORDER before
		/// TXA, matching ConsumeTextSegments, so text parsed then written keeps its order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
	
			if (this.MSH!=null) { 
				segments.Add(this.MSH.GetER7(options)); 
			}
			// Each array element is written as its own segment; a null or empty array adds
			// nothing.
			if (this.SFT!=null && this.SFT.Length!=0) {
				for (int i = 0; i < SFT.Length; i++) {
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC!=null) { 
				segments.Add(this.UAC.GetER7(options)); 
			} 
	
			if (this.EVN!=null) { 
				segments.Add(this.EVN.GetER7(options)); 
			} 
			if (this.PID!=null) { 
				segments.Add(this.PID.GetER7(options)); 
			} 
			if (this.PV1!=null) { 
				segments.Add(this.PV1.GetER7(options)); 
			} 
			if (COMMON_ORDER!=null && COMMON_ORDER.Length!=0) {
				for (int i = 0; i < COMMON_ORDER.Length; i++) {
					segments.Add(this.COMMON_ORDER[i].GetER7(options));
				}
			}
			if (this.TXA!=null) { 
				segments.Add(this.TXA.GetER7(options)); 
			} 
			if (CON!=null && CON.Length!=0) {
				for (int i = 0; i < CON.Length; i++) {
					segments.Add(this.CON[i].GetER7(options));
				}
			}

			// Custom Z segments always come last, after every standard segment.
			segments.AddRange(GetZSegmentsER7(options));

			// Segments are joined with a carriage return only, with none after the last segment;
			// with no segments set the result is an empty string.
			return string.Join("\r", segments.ToArray());

		}
	}
}
