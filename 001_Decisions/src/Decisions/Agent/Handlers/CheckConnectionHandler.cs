/*
 * Answers a connection-check instruction by posting an empty result for the instruction's id
 * through the agent service client. It uses the agent's session context and agent id. If posting
 * fails, the exception message is posted as an error for the same instruction, logged and
 * rethrown. No triggers, inputs or outcomes are declared.
 */
using QuanoLin;
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;

namespace Decisions.Agent.Handlers {

  public class CheckConnectionHandler : IAgentInstructionHandler {
    private readonly Log log = new Log("Check Agent Connection Handler");

    #region IAgentHandler

    public AgentInstructionsResult HandleInstructions(AgentInstructions instruction) {
      var client = ServiceHolder.AgentServiceClient;
      var result = new AgentInstructionsResult();
      try {
        client.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, result);
        return result;

      }
      catch (System.Exception ex) {
        client.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, ex.Message);
        log.Error(ex);
        // A bare throw keeps the original stack trace for the caller after the error has been
        // reported.
        throw;
      }

    }

    public BaseActionType[] GetManualTriggerActions() {
      return new BaseActionType[0];
    }

    public DataDescription[] InputData => new DataDescription[0];

    public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[0];
    #endregion


  }

}
