/*
 * CSS class names that rule designer tests use to tell normal, success and failure text apart.
 */
namespace JaltaTec.UnitTests.Web.Designers.Rule
{
    public static class RuleDesignerStyles
    {
        public const string NORMAL_TEXT_STYLE = "rule-info-normal-text";
        public const string SUCCESS_TEXT_STYLE = "rule-info-success-text";
        public const string FAILURE_TEXT_STYLE = "rule-info-failure-text";
    }
}
