namespace Decisions.FlowSets
{
    /// <summary>
    /// Policy for how the interceptor rule should be run
    /// </summary>
    public enum InterceptorRuleRunPolicy
    {
        /// <summary>
        /// Rule should only be run after the FlowSet rule is changed
        /// </summary>
        AfterRuleChange = 0,
        /// <summary>
        /// Rule should be run every time it is called
        /// </summary>
        Manually = 1
    }
}
