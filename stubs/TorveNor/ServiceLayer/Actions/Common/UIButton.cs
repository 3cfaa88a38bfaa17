// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.UIButton.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>The captions of the platform's standard dialog buttons.</summary>
    public static class UIButton
    {
        public const string Ok = "Ok";
        public const string Cancel = "Cancel";
        public const string Delete = "Delete";
        public const string Yes = "Yes";
        public const string No = "No";
    }
}
