/*
 * Uploads the agent's current log file to the service and returns the id it gets back.
 * HandleInstructions reads a fixed log path in the Logs folder under the current directory. It
 * sends the text as UTF-8 bytes to AgentServiceClient.UploadDocument for this agent and returns
 * the resulting id under the name Contents. The handler takes no input, and errors are logged
 * before being thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using System.IO;
using QuanoLin;
using TorveNor;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer;
using TorveNor.Data.DataTypes;

namespace Decisions.Agent.Handlers
{
  public class GetLogsHandler : IAgentInstructionHandler
  {
    private readonly TorveNor.Log log = new TorveNor.Log("GetLogsHandler");

    public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
    {
        try
        {
            // The path is built from the process's current directory, so starting the agent from
            // another working directory makes it look somewhere else.
            string fileName = System.IO.Path.Combine(System.Environment.CurrentDirectory, "Logs", "QuanoLin.exe.log");
            string logContent = null;

            // If the log file is missing, the handler stops with an exception before any upload
            // takes place.
            if (!System.IO.File.Exists(fileName))
            {
                throw new Exception("Input data doesn't contain file name");
            }

            // FileShare.ReadWrite allows the file to be opened while another writer still holds
            // it, so the live log can be read without waiting.
            using(FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read,FileShare.ReadWrite))
            {
                using(StreamReader sr = new StreamReader(fs))
                {
                    logContent = sr.ReadToEnd();
                }
            }



            AgentServiceClient client = new AgentServiceClient();

            // The uploaded file's name is the machine name plus .Agent.log, so uploads from
            // different machines can be told apart; the title is the same every time.
            var fileDataId = client.UploadDocument(
                DecisionsAgent.SessionUserContext,
                AgentSettings.GetAgentId(),
                new TitleDescriptionAndFile() { Title = "Decisions.Agent.log", File = new FileData( System.Environment.MachineName + ".Agent.log", System.Text.Encoding.UTF8.GetBytes( logContent ) ) } );

            var result = new AgentInstructionsResult();
            result.Data = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] { 
                    new TorveNor.ServiceLayer.Services.ContextData.DataPair() { Name = OUTPUT_DATA_NAME,OutputValue=fileDataId }
            };

            return result;
        }
        catch (Exception ex)
        {
            log.Error(ex);
            // Every failure, including the missing-file case above, is logged here and passed on
            // to the caller.
            throw ex;
        }
    }

    private const string OUTPUT_PATH_DONE = "done";
    private const string OUTPUT_DATA_NAME = "Contents";
    public TorveNor.ServiceLayer.Actions.BaseActionType[] GetManualTriggerActions()
    {
        List<BaseActionType> actions = new List<BaseActionType>();
        DisplayStringAction action = new DisplayStringAction();
        action.Name = "Get Logs";
        action.Description = "Get Current Log from Agent";
        action.Category = "Instructions";
        action.Text = "Done";
        actions.Add(action);
        return actions.ToArray();
    }

    public DataDescription[] InputData
    {
        // There are no inputs, because the log path is fixed in code.
        get { return new DataDescription[] { }; }
    }

    public OutcomeScenarioData[] OutcomeScenarios
    {
      get
      {
        // Declares one string output named Contents under done, which carries the value returned
        // by UploadDocument.
        return new OutcomeScenarioData[]
            {
                new OutcomeScenarioData(
                    OUTPUT_PATH_DONE,
                    new DataDescription(new DecisionsNativeType(typeof(string)), OUTPUT_DATA_NAME,true))
            };
        }
    }
    }
}
