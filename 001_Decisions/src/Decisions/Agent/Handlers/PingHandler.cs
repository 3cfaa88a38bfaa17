/*
 * Answers a ping instruction by reporting this host's DNS name, the configured socket port as text
 * and the machine name to the agent service for the instruction's id. It then returns an empty
 * result. The report is sent before the try block, so a failure there propagates without being
 * logged here. The single outcome, done, carries no data.
 */
using QuanoLin;
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using System;
using System.Net;

namespace Decisions.Agent.Handlers {

  public class PingHandler : IAgentInstructionHandler {

    private readonly Log log = new Log("Ping Handler");

    #region IAgentHandler

    public AgentInstructionsResult HandleInstructions(AgentInstructions instructions) {
      // The port is formatted through interpolation, so port 8080 is sent as the string "8080".
      ServiceHolder.AgentServiceClient.RespondToPing(DecisionsAgent.SessionUserContext, Dns.GetHostName(), instructions.Id, $"{AgentSettings.Instance.SocketPort}", Environment.MachineName);
      try {
        AgentInstructionsResult resultData = new AgentInstructionsResult();
        return resultData;
      }
      catch (Exception ex) {
        log.Error(ex);
        throw;
      }
    }

    public BaseActionType[] GetManualTriggerActions() {
      return new BaseActionType[0];
    }

    public DataDescription[] InputData {
      get {
        return new DataDescription[0];
      }
    }

    public OutcomeScenarioData[] OutcomeScenarios {
      get {
        return new OutcomeScenarioData[] {
          new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription[]{})
        };
      }
    }


    #endregion

    private const string OUTPUT_PATH_DONE = "done";
  }
}
