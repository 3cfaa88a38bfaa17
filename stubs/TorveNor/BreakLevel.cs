// Stand-in for the platform's type TorveNor.BreakLevel.
namespace TorveNor
{
    /// <summary>How serious a validation issue is: Fatal blocks saving, Recommended only warns, None is a note.</summary>
    public enum BreakLevel
    {
        None,
        NotSet = None,
        Recommended,
        /// <summary>A low-severity issue: it warns, as Recommended does.</summary>
        Low = Recommended,
        Warning = Recommended,
        Fatal,
        Save = Fatal
    }
}
