// Stand-in for the platform's type TorveNor.BreakLevel.
namespace TorveNor
{
    /// <summary>How serious a validation issue is: Fatal blocks saving, Recommended only warns, None is a note.</summary>
    public enum BreakLevel
    {
        None,
        NotSet = None,
        Unset = None,
        Recommended,
        /// <summary>A low-severity issue: it warns, as Recommended does.</summary>
        Low = Recommended,
        Warning = Recommended,
        Fatal,
        /// <summary>An error: it blocks, as Fatal does (the rule designer's name).</summary>
        Error = Fatal,
        /// <summary>A serious issue: it blocks, as Fatal does.</summary>
        High = Fatal,
        Save = Fatal,
        /// <summary>The first level: it blocks, as Fatal does.</summary>
        Level1 = Fatal,
        /// <summary>Notifies, and warns when the user saves by hand: as Recommended.</summary>
        NotifyAndWarnOnManual = Recommended
    }
}
