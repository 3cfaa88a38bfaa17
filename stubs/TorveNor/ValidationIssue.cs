// Stand-in for the platform's type TorveNor.ValidationIssue.
namespace TorveNor
{
    /// <summary>One thing wrong with an object: a message, its detail, how serious, and which property.</summary>
    public class ValidationIssue
    {
        public ValidationIssue(object source, string message)
            : this(source, message, null, BreakLevel.Fatal, null)
        {
        }

        public ValidationIssue(object source, string message, string detail)
            : this(source, message, detail, BreakLevel.Fatal, null)
        {
        }

        public ValidationIssue(string message)
            : this(null, message, null, BreakLevel.Warning, null)
        {
        }

        public ValidationIssue(string message, string detail, BreakLevel breakLevel)
            : this(null, message, detail, breakLevel, null)
        {
        }

        public ValidationIssue(object source, string message, string detail = null, BreakLevel breakLevel = BreakLevel.Fatal, string propertyName = null)
        {
            Source = source;
            Message = message;
            Detail = detail;
            BreakLevel = breakLevel;
            PropertyName = propertyName;
        }

        public object Source { get; private set; }

        public string Message { get; private set; }

        /// <summary>Why the issue is raised (its Message).</summary>
        public string Reason
        {
            get { return Message; }
        }

        public string Detail { get; private set; }

        public BreakLevel BreakLevel { get; private set; }

        /// <summary>BreakLevel, as the rule designer reads it.</summary>
        public BreakLevel Level
        {
            get { return BreakLevel; }
        }

        /// <summary>Detail, as the rule designer reads it.</summary>
        public string Details
        {
            get { return Detail; }
        }

        public string PropertyName { get; private set; }

        /// <summary>The property the issue is about: another name of PropertyName.</summary>
        public string ReferenceProperty
        {
            get { return PropertyName; }
            set { PropertyName = value; }
        }

        public override string ToString()
        {
            return BreakLevel + ": " + Message;
        }
    }
}
