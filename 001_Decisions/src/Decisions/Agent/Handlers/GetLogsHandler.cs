/*
 * Reads the agent's current log file from the Logs folder under the application base directory. It
 * uploads the text as a document and returns the uploaded document's id as the single output value
 * named Contents. The instruction's own fields are not read. A manual trigger action in the
 * Instructions category exposes this request, and the one outcome, done, declares a string
 * Contents value.
 */
using QuanoLin;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace Decisions.Agent.Handlers {

  public class GetLogsHandler : IAgentInstructionHandler {

    private readonly Log log = new Log("GetLogsHandler");

    #region IAgentHandler

    public AgentInstructionsResult HandleInstructions(AgentInstructions instructions) {
      try {
        AgentInstructionsResult resultData = new AgentInstructionsResult();
        var logFile = Path.Combine(AppContext.BaseDirectory, "Logs", "QuanoLin.log");
        // A missing log file ends the handler with an exception, which the catch below logs and
        // rethrows.
        if (!File.Exists(logFile)) {
          throw new Exception("Input data doesn't contain file name");
        }
        var logText = "";
        // FileShare.ReadWrite allows opening a file that the logger may still hold open for
        // writing; a stricter share mode could make the open fail.
        using (var fs = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
          using(var sr = new StreamReader(fs)) {
            logText = sr.ReadToEnd();
          }
        }
        var sessionContext = DecisionsAgent.SessionUserContext;
        var agentId = AgentSettings.Instance.AgentId;
        var file = new TitleDescriptionAndFile() {
          Title = "Decisions.Agent.log",
          File = new FileData(Environment.MachineName + ".Agent.log", Encoding.UTF8.GetBytes(logText))
        };
        var id = ServiceHolder.AgentServiceClient.UploadDocument(sessionContext, agentId, file);
        // The name must match the Contents entry declared in OutcomeScenarios so the returned id
        // lands on that output.
        resultData.Data = new DataPair[] { new DataPair() { Name = OUTPUT_DATA_NAME, OutputValue = id } };

        
        return resultData;
      }
      catch (Exception ex) {
        log.Error(ex);
        throw;
      }
    }

    public BaseActionType[] GetManualTriggerActions() {
      var actions = new List<BaseActionType>();
      actions.Add(new DisplayStringAction("Get Logs", "Get Current Log from Agent", "Done") {Category = "Instructions"});
      return actions.ToArray();
    }

    public DataDescription[] InputData {
      get {
        return new DataDescription[0];
      }
    }

    public OutcomeScenarioData[] OutcomeScenarios {
      get {
        return new OutcomeScenarioData[] {
          new OutcomeScenarioData(OUTPUT_PATH_DONE,
            new DataDescription[]{
              new DataDescription(new DecisionsNativeType(typeof(string)), OUTPUT_DATA_NAME)
            })
        };
      }
    }

    #endregion

    private const string OUTPUT_PATH_DONE = "done";
    private const string OUTPUT_DATA_NAME = "Contents";
  }
}
