// Stand-in for the platform's type TorveNor.ValidationEngine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace TorveNor
{
    /// <summary>
    /// Runs the rules of an object: the rule attributes on its public properties and, when it is an
    /// <see cref="IValidationSource"/>, its own GetValidationIssues.
    /// </summary>
    public static class ValidationEngine
    {
        private static readonly Log log = new Log("Validation");

        public static ValidationIssue[] RunRulesOnObject(object toValidate)
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            if (toValidate == null)
            {
                return issues.ToArray();
            }
            foreach (PropertyInfo property in toValidate.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                object[] rules = property.GetCustomAttributes(typeof(RuleAttribute), true);
                if (rules.Length == 0 || !property.CanRead || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object value = property.GetValue(toValidate, null);
                foreach (RuleAttribute rule in rules)
                {
                    try
                    {
                        ValidationIssue[] found = rule.RunRule(property.Name, toValidate, value);
                        if (found != null)
                        {
                            issues.AddRange(found);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing attribute rule is logged, not reported as an issue.
                        log.Warn(ex, "Rule {0} on {1} failed", rule.GetType().Name, property.Name);
                    }
                }
            }
            IValidationSource source = toValidate as IValidationSource;
            if (source != null)
            {
                try
                {
                    ValidationIssue[] found = source.GetValidationIssues();
                    if (found != null)
                    {
                        issues.AddRange(found);
                    }
                }
                catch (Exception ex)
                {
                    issues.Add(new ValidationIssue(toValidate, ex.Message, ex.ToString(), BreakLevel.Fatal, null));
                }
            }
            return issues.ToArray();
        }
    }
}
