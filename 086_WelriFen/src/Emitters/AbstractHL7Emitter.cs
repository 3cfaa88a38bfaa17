/*
 * Base class for HL7 emitters that are stored through the ORM and edited as configuration
 * entities. It keeps a display State string in step with the enabled flag and with the protected
 * Set*State helpers. Emit is the shared preparation step: it can strip trailing pipes from each
 * segment, records the text as LastMessageSent and moves State to "Running". GetActions builds the
 * admin menu from the current Enabled value and LastMessageSent. Changes to the name or to Enabled
 * are pushed to PropertyChanged listeners.
 */
using System.Collections.Generic;
using System.ComponentModel;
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

namespace WelriFen.Emitters
{
    [ORMEntity]
    [Writable]
    public abstract class AbstractHL7Emitter : AbstractFolderEntity, IHL7Emitter, INotifyPropertyChanged, IValidationSource
    {
        /// <summary>
        /// Primary key of the stored emitter record; it is hidden from the property editor.
        /// </summary>
        [PropertyHidden]
        [ORMPrimaryKeyField]
        [WritableValue]
        public string emitterId { get; set; }

        /// <summary>
        /// Persisted backing field for Enabled. The public property carries no ORM attribute, so
        /// this field is the value that is saved and loaded.
        /// </summary>
        [ORMField]
        [WritableValue]
        private bool enabled;

        protected Log log = new Log("HL7 Emitters");

        protected AbstractHL7Emitter()
            : base()
        {
            // A new emitter starts out disabled, which matches the default false of the enabled
            // field, and waits 5000 ms for an ACK unless that is reconfigured.
            this.State = "Disabled";
            AckTimeoutMillis = 5000;
        }

        [PropertyClassification(new string[] { "Configuration" }, "Name", 0)]
        [EmptyStringRule]
        public override string EntityName
        {
            get
            {
                return base.EntityName;
            }

            set
            {
                base.EntityName = value;
                // Raised after the base value changes so that bound editors refresh the name.
                OnPropertyChanged("EntityName");
            }
        }

        [PropertyClassification(new string[] { "Configuration" }, "Description", 1)]
        [LongTextPropertyEditor]
        public override string EntityDescription
        {
            get
            {
                return base.EntityDescription;
            }

            set
            {
                // Passed straight to the base; no change notification is raised here.
                base.EntityDescription = value;
            }
        }

        [PropertyClassification(new string[] { "Configuration" }, "Wait for ACK", 2)]
        [ORMField]
        [WritableValue]
        public bool WaitForAck { get; set; }

        [PropertyClassification(new string[] { "Configuration" }, "ACK Timeout in Milliseconds", 3)]
        [ORMField]
        [WritableValue]
        [PropertyHiddenByValue("WaitForAck", true)]
        public int AckTimeoutMillis { get; set; }

        [PropertyClassification(new string[] { "Configuration" }, "Remove Trailing Pipes", 4)]
        [ORMField("rem_trailing_pipes")]
        [WritableValue]
        public bool RemoveTrailingPipeCharacters { get; set; }

        [PropertyHidden]
        public string LastMessageSent { get; set; }

        [PropertyClassification(new string[] { "Configuration" }, "Enabled", 2)]
        public virtual bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                // Acts only on a real change, so assigning the same value neither resets State nor
                // raises PropertyChanged.
                if (enabled != value)
                {
                    enabled = value;
                    // State is updated before the notification, so listeners that read it already
                    // see the new value.
                    UpdateStateDueToEnabled();
                    OnPropertyChanged("Enabled");
                }
            }
        }

        /// <summary>
        /// Maps the flag to the State strings "Enabled" or "Disabled", overwriting any Running,
        /// Failed or Success state set by the helpers below.
        /// </summary>
        void UpdateStateDueToEnabled()
        {
            if (Enabled)
            {
                this.State = "Enabled";
            }
            else
            {
                this.State = "Disabled";
            }
        }

        protected void SetRunningState()
        {
            this.State = "Running";
        }

        protected void SetFailedState()
        {
            this.State = "Failed";
        }

        protected void SetSuccessState()
        {
            this.State = "Success";
        }

        public virtual void Initialize()
        {
            // Use this method to Setup any required configurations or start up actions.
        }

        /// <summary>
        /// Subclasses can override this to deliver the text; this base version only prepares the
        /// text and returns it.
        /// </summary>
        public virtual string Emit(string textEnvelope)
        {
            log.Debug("Emitter {0} is starting to work..", this.EntityName);

            // strip off final pipe characters
            if (RemoveTrailingPipeCharacters)
            {
                log.Debug("stripping trailing pipe characters from this emitter.");
                // Segments are separated by carriage returns, and StringSplitOptions.None keeps
                // empty segments so the rejoined text has the same number of separators. TrimEnd
                // removes every trailing pipe, so "MSH|a||\rPID|1|" becomes "MSH|a\rPID|1". With
                // this option on, a null textEnvelope throws here.
                string[] messages = textEnvelope.Split(new[] { "\r" }, System.StringSplitOptions.None);
                for (int i = 0; i < messages.Length; i++)
                {
                    messages[i] = messages[i].TrimEnd(new[] { '|' });
                }

                textEnvelope = string.Join("\r", messages);
            }

            // LastMessageSent is not an ORM field, so it is kept on this instance only; GetActions
            // offers to show it when it is non-empty.
            this.LastMessageSent = textEnvelope;
            SetRunningState();
            return textEnvelope;
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            // Edit is always offered, followed by exactly one of Enable or Disable, chosen by the
            // current flag.
            actions.Add(new EditEntityAction(GetType(), "Edit", "Edits Emitter"));
            string name = this.GetEntityShortName();
            if (Enabled)
            {
                actions.Add(new YesNoAction("Disable", "Disables this " + name, (usercontext, id) =>
                {
                    // Setting Enabled updates State and notifies listeners; Store then persists
                    // the change.
                    Enabled = false;
                    this.Store();
                }, "Disables " + name, "Disable this " + name));
            }
            else
            {
                actions.Add(new YesNoAction("Enable", "Enables this " + name, (usercontext, id) =>
                {
                    Enabled = true;
                    this.Store();
                }, "Enable " + name, "Enable this " + name));
            }
            if (!string.IsNullOrEmpty(LastMessageSent))
            {
                actions.Add(new DisplayStringAction("View Last Message Sent", "Allows you to see the last message that was sent on this interface", LastMessageSent, false, false));
            }
            return actions.ToArray();
        }


        public event PropertyChangedEventHandler PropertyChanged;

        

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Checked so that raising the event with no subscribers does nothing instead of
            // throwing.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Base emitters report no issues; subclasses can override this to add their own checks.
        /// </summary>
        public virtual ValidationIssue[] GetValidationIssues()
        {
            return new ValidationIssue[] { };
        }



    }
}
