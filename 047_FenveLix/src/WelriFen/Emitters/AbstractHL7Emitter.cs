/*
 * Base class for HL7 emitters: holds the shared configuration (name, ACK settings, trailing-pipe
 * stripping, enabled flag), tracks a State string and offers the Edit, Enable or Disable, and View
 * Last Message actions. Subclasses call Emit here first, which normalizes the text, records it as
 * the last message and sets State to "Running", and then set "Success" or "Failed" themselves
 * through the protected helpers. The enabled flag drives State, so the two stay in step whenever
 * Enabled changes through its setter.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.validation.Rules;
using System.Collections.Generic;
using System.ComponentModel;

namespace WelriFen.Emitters
{
    [Writable]
    [ORMEntity()]
    public abstract class AbstractHL7Emitter : AbstractFolderEntity, IHL7Emitter, INotifyPropertyChanged, IValidationSource
    {
        /// <summary>
        /// Shared by all subclasses, which log through it under the "HL7 Emitters" name.
        /// </summary>
        protected Log log = new Log("HL7 Emitters");

        [ORMPrimaryKeyField]
        [WritableValue]
        [PropertyHidden]
        public string emitterId { get; set; }

        /// <summary>
        /// Runs after the property initializers, so a new emitter starts with State "Disabled",
        /// matching enabled being false, and an ACK timeout of 5000 rather than the initializer's
        /// 0.
        /// </summary>
        protected AbstractHL7Emitter()
        {
            base.State = "Disabled";
            this.AckTimeoutMillis = 5000;
        }

        [PropertyClassification(new[] { "Configuration" }, "Name", 0)]
        [EmptyStringRule]
        public override string EntityName { get => base.EntityName; set { base.EntityName = value; OnPropertyChanged("EntityName"); } }

        [PropertyClassification(new[] { "Configuration" }, "Description", 1)]
        [LongTextPropertyEditor()]
        public override string EntityDescription { get => base.EntityDescription; set { base.EntityDescription = value; } }

        [PropertyClassification(new[] { "Configuration" }, "Wait for ACK", 2)]
        [ORMField()]
        [WritableValue()]
        public bool WaitForAck { get; set; } = false;

        [PropertyClassification(new[] { "Configuration" }, "ACK Timeout in Milliseconds", 3)]
        [PropertyHiddenByValue("WaitForAck", true)]
        [WritableValue()]
        [ORMField()]
        public int AckTimeoutMillis { get; set; } = 0;


        [PropertyClassification(new string[] { "Configuration" }, "Remove Trailing Pipes", 4)]
        [ORMField("rem_trailing_pipes")]
        [WritableValue()]
        public bool RemoveTrailingPipeCharacters { get; set; } = false;

        [PropertyHidden()]
        public string LastMessageSent { get; set; }


        /// <summary>
        /// Backing field persisted directly; the Enabled property itself carries no ORMField
        /// attribute.
        /// </summary>
        [WritableValue]
        [ORMField()]
        private bool enabled;
        [PropertyClassification(new[] { "Configuration" }, "Enabled", 2)]
        public virtual bool Enabled
        {
            get
            {
                return enabled;
            }
            // Does nothing when the value is unchanged; otherwise stores it, moves State to
            // "Enabled" or "Disabled" and then notifies listeners, in that order, so handlers
            // already see the new State.
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    UpdateStateDueToEnabled();
                    OnPropertyChanged("Enabled");
                }
            }
        }

        private void UpdateStateDueToEnabled()
        {
            State = Enabled ? "Enabled" : "Disabled";
        }

        protected void SetRunningState()
        {
            State = "Running";
        }

        protected void SetFailedState()
        {
            State = "Failed";
        }

        protected void SetSuccessState()
        {
            State = "Success";
        }

        public virtual void Initialize()
        {

        }

        /// <summary>
        /// Example with stripping on: "MSH|a||\rPID|1|||" splits on carriage returns into "MSH|a||"
        /// and "PID|1|||", each loses every trailing pipe, and the result is "MSH|a\rPID|1".
        /// Segments separated only by "\n" are not split. LastMessageSent keeps the stripped text,
        /// and State becomes "Running" before the subclass does its own sending.
        /// </summary>
        public virtual string Emit(string textEnvelope)
        {
            log.LogDebug(this, "Emitter {0} is starting to work..", this.EntityName);

            if (RemoveTrailingPipeCharacters)
            {
                log.LogDebug(this, "stripping trailing pipe characters from this emitter.");
                string[] split = textEnvelope.Split(new string[] { "\r" }, System.StringSplitOptions.None);
                for (int i = 0; i < split.Length; i++)
                {
                    split[i] = split[i].TrimEnd('|');
                }
                textEnvelope = string.Join("\r", split);
            }
            LastMessageSent = textEnvelope;
            SetRunningState();
            return textEnvelope;
        }

        /// <summary>
        /// Edit is always offered; exactly one of Enable or Disable is offered depending on the
        /// current flag, and View Last Message Sent only when LastMessageSent is non-empty.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> result = new List<BaseActionType>();

            result.Add(new EditEntityAction(this.GetType(), "Edit", "Edits Emitter"));

            string entityShortName = GetEntityShortName();

            // The confirmed action ignores its context and id arguments, changes Enabled on this
            // instance, which also updates State, and then persists it with Store.
            if (Enabled) result.Add(new YesNoAction("Disable", "Disables this " + entityShortName, delegate (AbstractUserContext usercontext, string entityID)
            {
                Enabled = false;
                Store();
            }, "Disables " + entityShortName, "Disable this " + entityShortName));
            else result.Add(new YesNoAction("Enable", "Enables this " + entityShortName, delegate (AbstractUserContext usercontext, string entityID)
            {
                Enabled = true;
                Store();
            }, "Enable " + entityShortName, "Enable this " + entityShortName));

            if (!string.IsNullOrEmpty(LastMessageSent))
            {
                result.Add(new DisplayStringAction("View Last Message Sent", "Allows you to see the last message that was sent on this interface", LastMessageSent));
            }

            return result.ToArray();
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raising is skipped when no handler is attached, so calling it without listeners is
        /// harmless.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// No issues at this level; subclasses add their own checks to this empty array.
        /// </summary>
        public virtual ValidationIssue[] GetValidationIssues()
        {
            return new ValidationIssue[0];
        }
    }
}
