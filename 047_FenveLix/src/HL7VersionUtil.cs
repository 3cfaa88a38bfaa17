/*
 * Turns an HL7Version value into its dotted version text, such as v231 into "2.3.1", through a
 * switch with one case per listed value.
 */
namespace FenveLix
{
    public static class HL7VersionUtil
    {
        public static string GetVersionText(HL7Version version)
        {
            switch (version)
            {
                case HL7Version.v0: return string.Empty;
                case HL7Version.v21: return "2.1";
                case HL7Version.v22: return "2.2";
                case HL7Version.v23: return "2.3";
                case HL7Version.v231: return "2.3.1";
                case HL7Version.v24: return "2.4";
                case HL7Version.v25: return "2.5";
                case HL7Version.v251: return "2.5.1";
                case HL7Version.v26: return "2.6";
                case HL7Version.v27: return "2.7";
                case HL7Version.v28: return "2.8";
                case HL7Version.v281: return "2.8.1";
            }

            // Any value that no case matches falls back to "2.8.1", the same text v281 gives.
            return "2.8.1";
        }
    }
}
