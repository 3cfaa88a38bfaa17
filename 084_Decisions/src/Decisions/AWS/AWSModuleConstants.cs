using TorveNor;

namespace Decisions.AWS
{
    /// <summary>The log shared by the AWS module.</summary>
    public static class AWSModuleConstants
    {
        public static readonly Log LOG = new Log("Amazon AWS");
    }
}
