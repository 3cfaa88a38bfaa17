using FenveLix;
namespace WelriFen.DataTypes
{
    /// <summary>
    /// A segment type that declares no fields of its own beyond AbstractSegment.
    /// </summary>
    public class Zxx : AbstractSegment
    {
        // With no fields of its own, the whole segment text is kept as excess data and written back as it came.
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            ExcessData = segmentTextData;
        }

        public override string GetER7(HL7ParserOptions options)
        {
            return ExcessData ?? "Zxx";
        }
    }
}
