namespace FenveLix
{
    /// <summary>
    /// Names of the segments that the generated classes refer to by constant.
    /// </summary>
    public static class HL7Constants
    {
        public const string AIS = "AIS";
        public const string APR = "APR";
        public const string NTE = "NTE";
    }
}
