/*
 * Defines two hosting choices: hosting by itself or under IIS.
 */
using System.Linq.Expressions;

using System.ServiceProcess;

namespace Decisions.PasswordReset
{
    internal enum HostingOptions
    {
        SelfHosting,
        IISHosting
    }
}
