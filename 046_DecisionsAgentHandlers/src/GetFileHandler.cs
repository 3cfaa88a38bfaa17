/*
 * Reads a whole file from the machine the agent runs on and returns its bytes as instruction
 * output. HandleInstructions finds the path in the instruction's Data under the name in
 * INPUT_FILENAME. It reads the file with File.ReadAllBytes and returns the bytes as one DataPair
 * named by OUTPUT_DATA_NAME. InputData and OutcomeScenarios describe that same input and output to
 * the caller, so the constants must stay in step with the lookup and the result. Any failure is
 * logged and then thrown again unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using System.IO;

namespace Decisions.Agent.Handlers
{
    public class GetFileHandler : IAgentInstructionHandler
    {
        private readonly TorveNor.Log log = new TorveNor.Log("GetFileAgentInstructionHandler");

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                string fileName = string.Empty;

                if (instructions.Data != null)
                {
                    // The name match ignores case, so "filename" or "FILENAME" also match. If
                    // several pairs match, only the first one's value is used.
                    var fileNameObj = instructions.Data.Where(r => string.Compare(r.Name, INPUT_FILENAME, StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault();

                    // A value that is not a string becomes null through the as cast, then fails
                    // the empty check below.
                    if (fileNameObj != null)
                        fileName = fileNameObj as string;
                }

                if (string.IsNullOrEmpty(fileName))
                    throw new Exception("Input data doesn't contain file name");

                byte[] fileContent = new byte[0];
                // The whole file is loaded into memory. A missing file or a bad path throws here
                // and is handled by the catch.
                fileContent = System.IO.File.ReadAllBytes(fileName);

                var result = new AgentInstructionsResult();
                result.Data = new TorveNor.ServiceLayer.Services.ContextData.DataPair[] { 
                        new TorveNor.ServiceLayer.Services.ContextData.DataPair() { Name = OUTPUT_DATA_NAME,OutputValue=fileContent}
                };

                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // A bare throw keeps the original stack trace after the error has been logged.
                throw;
            }
        }

        private const string OUTPUT_PATH_DONE = "done";
        private const string OUTPUT_DATA_NAME = "Contents";
        private const string INPUT_FILENAME = "Filename";
        /// <summary>
        /// Offers one manual trigger that only shows a fixed text; it does not read any file
        /// itself.
        /// </summary>
        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetManualTriggerActions()
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            DisplayStringAction action = new DisplayStringAction();
            action.Name = "Get file";
            action.Description = "Get file from client computer";
            action.Category = "Instructions";
            action.Text = "You've got the file";
            actions.Add(action);
            return actions.ToArray();
        }

        public DataDescription[] InputData
        {
            // The single string input named Filename is the key that the lookup in
            // HandleInstructions searches for.
            get { return new[] { new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_FILENAME) }; }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                // The output is declared as a list of byte under the done path, which matches the
                // byte array returned as Contents.
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(
                        OUTPUT_PATH_DONE,
                        new DataDescription(new DecisionsNativeType(typeof(byte)), OUTPUT_DATA_NAME,true))
                };
            }
        }
    }
}
