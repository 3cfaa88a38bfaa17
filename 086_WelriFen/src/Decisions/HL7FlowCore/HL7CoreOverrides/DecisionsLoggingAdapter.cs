/*
 * Adapts ILogAdapter to a static Log named "HL7". It forwards the debug-enabled check and the
 * debug and warning calls, passing their format parameters through as they are.
 */
using WelriFen;
using TorveNor;

namespace Decisions.HL7FlowCore.HL7CoreOverrides {
    public class DecisionsLoggingAdapter : ILogAdapter {
        private static readonly Log LOG = new Log("HL7");

        bool ILogAdapter.IsDebugEnabled() {
            return LOG.IsDebugEnabled;
        }

        void ILogAdapter.LogDebug(string message, params object[] parameters) {
            LOG.Debug(message, parameters);
        }

        void ILogAdapter.LogWarn(string message, params object[] parameters) {
            LOG.Warn(message, parameters);
        }
    }
}
