/*
 * Tells SignalR's automatic reconnect how long to wait before each attempt, and logs the failure
 * reason when there is one.
 */
using TorveNor;
using Microsoft.AspNetCore.SignalR.Client;
using System;

namespace QuanoLin.Client
{
    public class DecisionsAgentRetryPolicy  : IRetryPolicy
    {
        private static Log log = new Log("DecisionsAgentRetryPolicy");
        public TimeSpan? NextRetryDelay(RetryContext retryContext)
        {
            if(retryContext != null && retryContext.RetryReason != null)
            {
                log.Error(retryContext.RetryReason, "Unable to establish connection with server.");
            }

            // Attempts 0 and 1 wait 2 seconds and later ones wait 30; this method never returns
            // null, so it never tells reconnection to stop.
            if (retryContext.PreviousRetryCount < 2)
            {
                log.Debug($"Client connection get lost, trying to connect after 2 seconds.");
                return TimeSpan.FromSeconds(2);
            }

            log.Debug($"Client connection get lost, trying to connect after 30 seconds.");
            return TimeSpan.FromSeconds(30);
        }
    }
}
