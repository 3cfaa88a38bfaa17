/*
 * Keeps a SignalR hub connection open for one agent and registers the agent id with the hub each
 * time the connection starts or comes back. ConnectClient builds the connection with
 * DecisionsAgentRetryPolicy, attaches the handlers, starts it and then calls AddAgentConnection.
 * An AgentWakeup message from the hub makes the running DecisionsAgent process its instructions.
 */
using TorveNor;
using TorveNor.ServiceLayer;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Threading.Tasks;

namespace QuanoLin.Client
{
    public class AgentClient
    {
        private string url;
        private HubConnection connection;
        private string connectionId;
        private string agentId;
        static Log log = new Log("AgentClient");
        public AgentClient(string url, string agentId)
        {
            this.url = url;
            this.agentId = agentId;
        }

        private void CreateConnection()
        {
            connection = new HubConnectionBuilder()
            .WithUrl(url)
            .WithAutomaticReconnect(new DecisionsAgentRetryPolicy())
            .Build();
        }

        private void BindListner()
        {
            // Runs once automatic reconnection has stopped: it waits 2 * 60 * 1000 = 120,000 ms
            // (two minutes), then starts the same connection again and registers the agent once
            // more.
            connection.Closed += async (error) =>
            {
                log.Error($"Client connection get lost, trying to connect after 2 seconds.");
                await Task.Delay(2 * 60 * 1000);
                await connection.StartAsync();
                await connection.InvokeAsync("AddAgentConnection", this.agentId);
            };

            connection.Reconnected += async (connectionId) =>
            {
                // A reconnect gives the client a new connection id, so the agent id is registered
                // again for the hub to reach this agent.
                await connection.InvokeAsync("AddAgentConnection", this.agentId);
                log.Debug("Client successfully re-connected to url " + url);
            };

            connection.On("AgentWakeup", () =>
            {
                
                if (DecisionsAgent.Instance != null)
                {                 
                    DecisionsAgent.Instance.ProcessInstructions();                   
                }
                else
                {
                    Program.Debug("Trying to get instructions but agent is not initialized. This is expected during startup, but not later.");
                }
            });
        }

        public async void ConnectClient()
        {
            CreateConnection();
            // Handlers are attached after the connection exists and before it starts, so a wakeup
            // sent right after the start is not missed.
            BindListner();
            await connection.StartAsync();
            await connection.InvokeAsync("AddAgentConnection",this.agentId);
            log.Debug("Client successfully connected to url " + url);
        }

       
    }
}
