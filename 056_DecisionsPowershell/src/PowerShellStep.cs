/*
 * Flow step that runs a stored PowerShellScript in either a local runspace or a remote WSMan
 * runspace. InitializeStep loads the script text, input names, output names and script name by
 * scriptId the first time OutcomeScenarios, InputData or Run needs them. Those values are cached
 * but not persisted with the step. InputData declares connection inputs plus one string input per
 * script input. Run turns each input into a PowerShell variable, invokes the script, and gathers
 * each output name's property values from the emitted objects. It then picks "Done", "Done With
 * Errors" or "Failed", and the hide flags remove or redirect the last two.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Interface;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Runtime.CompilerServices;
using System.Security;
using System.Text;
using TorveNor;
using TorveNor.Utilities;

namespace Decisions.Powershell
{
    [Writable]
    public class PowerShellStep : ISyncStep, INotifyPropertyChanged, IDefaultInputMappingStep, IAddedToFlow, IFlowAwareStep
    {
        /// <summary>
        /// These names are shared by InputData, DefaultInputs, OutcomeScenarios and Run, so
        /// renaming one changes the data names a flow maps to.
        /// </summary>
        private const string OUTPUT_NONTERMINATING_ERRORS = "Non-terminating Errors";
        private const string INPUT_USERNAME = "Domain\\User Name";
        private const string INPUT_PASSWORD = "Password";
        private const string INPUT_REMOTE_COMPUTER_NAME = "Remote Computer Name";
        private const string INPUT_PORT_NUMBER = "Port Number";
        private const string INPUT_USE_SSL = "Use SSL";
        /// <summary>
        /// Only the fields marked WritableValue are saved with the step. The script details below
        /// are reloaded from the database.
        /// </summary>
        [WritableValue()]
        private bool runRemotely = false;
        [WritableValue()]
        private string scriptId;
        [WritableValue()]
        private bool hideDoneWithErrorsPath;
        [WritableValue()]
        private bool hideFailedPath;

        /// <summary>
        /// Filled by InitializeStep. Run iterates inputs and outputs directly, so they must be
        /// loaded before use.
        /// </summary>
        private string[] inputs;
        private string[] outputs;
        private string script;
        private string scriptName;
        public PowerShellStep() { }

        /// <summary>
        /// scriptId is a PowershellScriptId; PowerShellStepFactory strips the "PSSCRIPT:" prefix
        /// before calling this constructor.
        /// </summary>
        public PowerShellStep(string scriptId)
        {
            this.scriptId = scriptId;
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                InitializeStep();
                List<DataDescription> doneData = new List<DataDescription>();
                List<DataDescription> doneWithErrorsData = new List<DataDescription>();
                // Each declared output name is offered on both success paths, with the same
                // description on each.
                if (outputs != null && outputs.Length > 0)
                {
                    foreach (string output in outputs)
                    {
                        doneData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), output, true, true, false));
                        doneWithErrorsData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), output, true, true, false));
                    }
                }
                doneData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), "ScriptRawOutput"));
                doneWithErrorsData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), "ScriptRawOutput"));

                doneData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), OUTPUT_NONTERMINATING_ERRORS, true, true, false));
                doneWithErrorsData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), OUTPUT_NONTERMINATING_ERRORS, true, true, false));

                List<OutcomeScenarioData> retData = new List<OutcomeScenarioData>();
                retData.Add(new OutcomeScenarioData("Done", doneData.ToArray()));
                // A hidden outcome is never returned by Run. Errors then fall back to "Done", and
                // exceptions to "Done" when the failed path is hidden.
                if (!hideDoneWithErrorsPath)  retData.Add(new OutcomeScenarioData("Done With Errors", doneWithErrorsData.ToArray()));
                

                // The failed path carries only the exception message.
                if (!hideFailedPath)
                {
                    List<DataDescription> errorData = new List<DataDescription>();
                    errorData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), "ExceptionDetails"));
                    retData.Add(new OutcomeScenarioData("Failed", errorData.ToArray()));
                }

                return retData.ToArray();
            }
        }

        public ResultData Run(StepStartData data)
        {
            // Loads the script, inputs and outputs, which throws if the stored script no longer
            // exists.
            InitializeStep();
            System.Management.Automation.Runspaces.Runspace runSpace;
            if (RunRemotely)
            {
                // These names match what InputData declares when running remotely. The bool and
                // int unboxing casts need mapped non-null values, which DefaultInputs supplies as
                // false and 5985.
                string password = data.Data[INPUT_PASSWORD] as string;
                string userName = data.Data[INPUT_USERNAME] as string;
                string computerName = data.Data[INPUT_REMOTE_COMPUTER_NAME] as string;
                bool useSSL = (bool)data.Data[INPUT_USE_SSL];
                int portNumber = (int)data.Data[INPUT_PORT_NUMBER];

                // PSCredential takes a SecureString, so the plain password is copied into one
                // character by character.
                SecureString securedPassword = new SecureString();
                foreach (char chars in password)
                {
                    securedPassword.AppendChar(chars);
                }

                string shellName = "http://schemas.microsoft.com/powershell/Microsoft.PowerShell";
                PSCredential credential = new PSCredential(userName, securedPassword);
                // Builds a WSMan connection to the given computer and port, with "/wsman" as the
                // application path and the shell URI above.
                WSManConnectionInfo connectionInfo = new WSManConnectionInfo(useSSL, computerName, portNumber, "/wsman", shellName, credential);

                runSpace = RunspaceFactory.CreateRunspace(connectionInfo);
            }
            else
            {
                runSpace = RunspaceFactory.CreateRunspace();
            }
            // The runspace must be open before variables can be set in its session state.
            runSpace.Open();
            // Each input name becomes a script variable. A string containing commas becomes an
            // array of trimmed parts, so "a, b ,c" gives @("a","b","c") and "x" stays "x". A
            // non-string value fails the as-cast and is set as null.
            foreach (string inputKey in inputs)
            {
                var value = data.Data[inputKey];
                string strValue = value as string;
                if (strValue != null && strValue.Contains(","))
                {
                    List<string> values = new List<string>();
                    foreach (string val in strValue.Split(new string[] { "," }, System.StringSplitOptions.None))
                    {
                        values.Add(val.Trim());
                    }
                    runSpace.SessionStateProxy.SetVariable(inputKey, values.ToArray());
                }
                else
                {
                    runSpace.SessionStateProxy.SetVariable(inputKey, strValue);
                }
            }
            // The PowerShell instance runs in the runspace prepared above, so it sees the
            // variables just set.
            PowerShell PowerShellInst = PowerShell.Create();
            PowerShellInst.Runspace = runSpace;

            string finalScript = script;
            PowerShellInst.AddScript(finalScript);
            // With no outputs declared, the pipeline ends in Out-String, so the result is
            // formatted text that becomes ScriptRawOutput. With outputs, the raw objects are kept
            // so their properties can be read.
            if(ArrayUtilities.IsEmpty(outputs))
            {
                PowerShellInst.AddCommand("Out-String");
            }

            System.Collections.ObjectModel.Collection<PSObject> psOutput = new System.Collections.ObjectModel.Collection<PSObject>();

            // Invoke throws for terminating errors. Non-terminating errors are collected in
            // Streams.Error and handled after the loop below.
            try
            {
                psOutput = PowerShellInst.Invoke();
            }
            catch(Exception e)
            {
                // The runspace is closed on both exception branches before returning.
                runSpace.Close();
                // When the failed path is hidden, the exception is reported through "Done": every
                // output is an empty array, the error list is empty, and ScriptRawOutput holds the
                // exception message.
                if (hideFailedPath)
                {
                    Dictionary<string, object> errorRetData = new Dictionary<string, object>();
                    Dictionary<string, List<string>> errorRetDataList = new Dictionary<string, List<string>>();
                    
                    foreach(string output in outputs)
                    {
                        errorRetDataList.Add(output, new List<string>());
                        errorRetData.Add(output, errorRetDataList[output].ToArray());
                    }
                    errorRetData.Add(OUTPUT_NONTERMINATING_ERRORS, new string[0]);
                    errorRetData.Add("ScriptRawOutput", e.Message);
                    return new ResultData("Done", errorRetData);
                }               
                Dictionary<string, object> retData = new Dictionary<string, object>();
                retData.Add("ExceptionDetails", e.Message);
                return new ResultData("Failed", retData);
            }
            runSpace.Close();

            Dictionary<string, List<string>> retDataList = new Dictionary<string, List<string>>();
            // Each output name starts with an empty list. A duplicate output name would make
            // Dictionary.Add throw here.
            foreach (string output in outputs)
            {
                retDataList.Add(output, new List<string>());
            }
            StringBuilder rawStringBuilder = new StringBuilder();
            // An object without a property for an output name adds nothing, so arrays can be
            // shorter than the object count. For example, if two objects are emitted and only one
            // has "Name", "Name" yields one value. A property whose value is null adds a null
            // entry.
            foreach (PSObject item in psOutput)
            {
                foreach (string output in outputs)
                {
                    if (item.Members.Match(output).Count > 0)
                    {
                        string val = item.Members[output].Value?.ToString();
                        retDataList[output].Add(val);
                    }
                }
                // Every emitted object's text is added as its own line, whether or not it matched
                // any output.
                rawStringBuilder.AppendLine(item.ToString());
            }
            Dictionary<string, object> retData2 = new Dictionary<string, object>();
            string outcomePath = "Done";
            PSDataCollection<ErrorRecord> errorList = PowerShellInst.Streams.Error;
            List<string> errorStringList = new List<string>();
            // The error list is added only when errors exist, so on a clean run the
            // "Non-terminating Errors" value is absent from the result. Errors switch the outcome
            // to "Done With Errors" unless that path is hidden.
            if (errorList != null && errorList.Count > 0)
            {
                if(!hideDoneWithErrorsPath) outcomePath = "Done With Errors";
                foreach (ErrorRecord item in errorList)
                {
                    errorStringList.Add(item.ToString());
                }
                retData2.Add(OUTPUT_NONTERMINATING_ERRORS, errorStringList.ToArray());
            }
            
            foreach (string output in outputs)
            {
                retData2.Add(output, retDataList[output].ToArray());
            }
            retData2.Add("ScriptRawOutput", rawStringBuilder.ToString());
            return new ResultData(outcomePath, retData2);
        }
        /// <summary>
        /// Loads only while script is null or empty, so a stored script with empty text is fetched
        /// again on every call. The fetched values replace all four cached fields together.
        /// </summary>
        private void InitializeStep()
        {
            if (string.IsNullOrEmpty(script))
            {
                ORM<PowerShellScript> orm = new ORM<PowerShellScript>();
                PowerShellScript powershellScript = orm.Fetch(scriptId, false, false);
                if (powershellScript == null)
                {
                    throw new Exception("could not find script object with id: " + scriptId);
                }
                script = powershellScript.Script;
                inputs = powershellScript.Inputs;
                outputs = powershellScript.Outputs;
                scriptName = powershellScript.EntityName;
            }
        }
        /// <summary>
        /// Connection inputs come first and only when running remotely. All of them are strings
        /// except Use SSL (bool) and Port Number (int). Script inputs follow as strings.
        /// </summary>
        public DataDescription[] InputData
        {
            get
            {
                InitializeStep();
                List<DataDescription> dataList = new List<DataDescription>();
                if (RunRemotely)
                {
                    dataList.Add(new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_REMOTE_COMPUTER_NAME));
                    dataList.Add(new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_USERNAME));
                    dataList.Add(new DataDescription(new DecisionsNativeType(typeof(string)), INPUT_PASSWORD)
                    {
                        EditorAttribute = new TorveNor.Design.Properties.Attributes.PasswordTextAttribute()
                    });
                    dataList.Add(new DataDescription(new DecisionsNativeType(typeof(bool)), INPUT_USE_SSL));
                    dataList.Add(new DataDescription(new DecisionsNativeType(typeof(int)), INPUT_PORT_NUMBER));
                }
                if (!ArrayUtilities.IsEmpty(inputs))
                {
                    foreach (string input in inputs)
                    {
                        dataList.Add(new DataDescription(new DecisionsNativeType(typeof(string)), input));
                    }
                }
                return dataList.ToArray();
            }
        }

        [PropertyClassification(new string[] { "Options" }, "Run Remotely", 0)]
        public bool RunRemotely
        {
            get
            {
                return runRemotely;
            }
            set
            {
                // Also signals InputData, because toggling remote mode adds or removes the
                // connection inputs.
                runRemotely = value;
                OnPropertyChanged("RunRemotely");
                OnPropertyChanged("InputData");
            }
        }

        [PropertyClassification(new string[] { "Options" }, "Hide Done With Errors Path", 0)]
        public bool HideDoneWithErrorsPath
        {
            get
            {
                return hideDoneWithErrorsPath;
            }
            set
            {
                hideDoneWithErrorsPath = value;
                OnPropertyChanged("HideDoneWithErrorsPath");
            }
        }

        [PropertyClassification(new string[] { "Options" }, "Hide Failed Path", 0)]
        public bool HideFailedPath
        {
            get
            {
                return hideFailedPath;
            }
            set
            {
                hideFailedPath = value;
                OnPropertyChanged("HideFailedPath");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public IInputMapping[] DefaultInputs
        {
            get
            {
                // Gives the port a default of 5985 and Use SSL a default of false, whether or not
                // the step runs remotely.
                return new IInputMapping[] { new ConstantInputMapping() { InputDataName = INPUT_PORT_NUMBER, Value = 5985 },new ConstantInputMapping() { InputDataName = INPUT_USE_SSL, Value = false } };
            }
        }

        public void AddedToFlow()
        {
            // scriptName is set only by InitializeStep, so if nothing has loaded the script yet,
            // no default step name is set.
            if (scriptName != null)
            {
                // The default name is the script name split on camel case with " {0}" appended,
                // and it is set on the step's Flow and FlowStep.
                FlowEditService.SetDefaultStepName(this.Flow, FlowStep, StringUtils.SplitCamelCaseString(scriptName, false) + " {0}");
            }
        }

        public void RemovedFromFlow()
        {
            
        }

        /// <summary>
        /// Hidden from the property editor; AddedToFlow passes these to FlowEditService when
        /// setting the default name.
        /// </summary>
        [PropertyHidden]
        public Flow Flow { get; set; }
        [PropertyHidden]
        public FlowStep FlowStep { get; set; }
    }
}
