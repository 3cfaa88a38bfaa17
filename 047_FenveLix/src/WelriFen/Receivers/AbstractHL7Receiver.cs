/*
 * Abstract base for HL7 receiver entities that are persisted through the ORM and shown in folders
 * with configurable properties and user actions. A free-form State string follows the receiver's
 * life: Enabled or Disabled from the Enabled flag, then Running, Failed or Success from the
 * protected state methods. Turning Enabled on calls the virtual Initialize hook, and Receive only
 * logs and sets Running so derived receivers can do the work. GetActions builds the menu of Edit,
 * Run Now, Enable or Disable, and View Last Message. The Enable entry appears only when the
 * folder's HL7 interface is enabled, and each toggle stores the entity through a per-instance
 * DynamicORM.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorveNor;
using TorveNor.Data.ORMapper;
using System.ComponentModel;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.Utilities.validation.Rules;
using WelriFen.Parser;
using TorveNor.Data;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ConfigurationStorage;

namespace WelriFen.Receivers
{
    [ORMEntity]
    [Writable]
    [ValidationRules]
    public abstract class AbstractHL7Receiver : AbstractFolderEntity, IHL7Receiver, INotifyPropertyChanged
    {
        [PropertyHidden]
        [ORMPrimaryKeyField()]
        [WritableValue]
        public string ReceiverId { get; set; }

        /// <summary>
        /// AbstractReceiverWithSchedule matches these names as strings to hide the base actions.
        /// The Enable and Disable actions built below use literal names equal to ENABLE_ACTION and
        /// DISABLE_ACTION, so the two must stay in step.
        /// </summary>
        public static string RUN_NOW_ACTION = "Run Receiver Now";
        public static string ENABLE_ACTION = "Enable";
        public static string DISABLE_ACTION = "Disable";

        protected Log log = new Log("HL7 Receivers");

        /// <summary>
        /// Persisted flag that defaults to true for a newly built receiver, although the
        /// constructor still starts State as Disabled.
        /// </summary>
        [WritableValue]
        [ORMField()]
        private Boolean enabled = true;

        protected AbstractHL7Receiver()
        {
            // A sequential GUID string becomes the ORM primary key for each new instance.
            ReceiverId = SequentialGuid.NewGuid().ToString();
            State = "Disabled";
        }

        [EmptyStringRule()]
        [PropertyClassification(new string[] { "Configuration"}, "Name", 0)]
        public override string EntityName
        {
            get
            {
                return base.EntityName;
            }
            set
            {
                base.EntityName = value;
                OnPropertyChanged("EntityName");
            }
        }

        [LongTextPropertyEditor]
        [PropertyClassification(new string[] { "Configuration" }, "Description", 1)]
        public override string EntityDescription
        {
            get
            {
                return base.EntityDescription;
            }
            set
            {
                base.EntityDescription = value;
                OnPropertyChanged("EntityDescription");
            }
        }

        [PropertyClassification(new string[] { "Configuration"}, "Enabled", 2)]
        public virtual Boolean Enabled
        {
            get
            {
            // default is enabled
                return enabled;
            }
            set
            {
                // Initialize runs only on a false-to-true transition, so setting true again does
                // not re-initialize. State and the change notification below are updated on every
                // assignment, even an unchanged one.
                if(enabled != value)
                {
                    enabled = value;
                    if (enabled)
                        Initialize();
                }
                UpdateStateDueToEnabled();
                OnPropertyChanged("Enabled");
            }
        }

        [WritableValue]
        [ORMField()]
        private Boolean cleanLineStarts;

        /// <summary>
        /// Whether the parser cleans what stands before the segment name at the start of each line
        /// of the messages this receiver gets.
        /// </summary>
        [PropertyClassification(new string[] { "Configuration" }, "Clean Line Starts", 3)]
        public Boolean CleanLineStarts
        {
            get
            {
                return cleanLineStarts;
            }
            set
            {
                cleanLineStarts = value;
                OnPropertyChanged("CleanLineStarts");
            }
        }

        DynamicORM dynORM = new DynamicORM();

        /// <summary>
        /// Holds the raw last message. Unlike the fields above, it carries no WritableValue or
        /// ORMField attribute.
        /// </summary>
        private String lastMessageReceived;

        [PropertyHidden]
        public string LastMessageReceived
        {
            get
            {
                // An empty value is reported as null, so callers see one "nothing received" value.
                if (string.IsNullOrEmpty(lastMessageReceived))
                {
                    return null;
                }
                
                return CleanHex(lastMessageReceived);
            }
            set
            {
                lastMessageReceived = value;
            }
        }
        /// <summary>
        /// Drops every character whose value, cast to byte, is below 32. Segment separators vanish,
        /// so "MSH|^~\&amp;\rPID|1" becomes "MSH|^~\&amp;PID|1". Because the cast keeps only the
        /// low 8 bits, a character such as U+010A (266, low byte 10) is dropped too.
        /// </summary>
        private string CleanHex(string lastMessageReceived)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lastMessageReceived.Length; i++)
            {
                char input = lastMessageReceived[i];
                byte test = (byte)input;
                if (test < 32)
                    continue;
                sb.Append(input);
            }

            return sb.ToString();
        }

        private void UpdateStateDueToEnabled()
        {
            State = Enabled ? "Enabled" : "Disabled";
        }

        #region state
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
        #endregion

        /// <summary>
        /// Cached after the first lookup by EntityFolderID, so a later change of folder on the same
        /// instance still returns the first interface.
        /// </summary>
        private HL7InterfaceData myInterface;
        internal HL7InterfaceData HL7Interface
        {
            get
            {
                if (myInterface == null)
                {
                    myInterface = HL7InterfaceData.GetHL7InterfaceData(EntityFolderID);
                }
                return myInterface;
            }
        }

        
        /// <summary>
        /// Called when an entity is activated in the system - or the system is started up
        /// </summary>
        public virtual void Initialize() {}

        /// <summary>
        /// Called to get/process any messages on an interval / whatever you way
        /// </summary>
        public virtual void Receive()
        {
            // Leaves the state at Running; the Success and Failed setters are there for derived
            // receivers to report the outcome.
            log.LogDebug(this, "Receiver {0} is starting to work..", this.EntityName);
            SetRunningState();
        }


        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local means an unsubscribe on another thread between the
            // null check and the call cannot leave a null handler.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();

           
            actions.Add(new EditEntityAction(this.GetType(), "Edit", "Edits Receiver"));
            string shortType = GetEntityShortName();

            // The action ignores the invoking context and id and calls Receive on this instance
            // directly. Group invocation is turned off.
            actions.Add(new YesNoAction(RUN_NOW_ACTION, "Runs this receiver", 
                ((context, id) => Receive() ), "Run Receiver", "Are you sure you want to run receiver '" + (EntityName ?? "") + "'") { AllowGroupActions = false });
            if (this.Enabled)
                actions.Add(new YesNoAction("Disable", "Disables this " + shortType, (usercontext, entityID) => {
                    Enabled = false;
                    this.Store();
                },
                    "Disables " + shortType, "Disable this " + shortType));
            else
            {
                // This looks the interface up afresh rather than through the cached HL7Interface
                // property, so it reflects the folder's current Enabled value.
                if (HL7InterfaceData.GetHL7InterfaceData(this.EntityFolderID).Enabled)
                {
                    actions.Add(new YesNoAction("Enable", "Enables this " + shortType, (usercontext, entityID) =>
                    {
                        Enabled = true;
                        this.Store();
                    },
                    "Enable " + shortType, "Enable this " + shortType));
                }
            }

            // This reads the cleaned getter, so a stored message made only of control characters,
            // such as "\r\n", cleans to "" and offers no view action.
            if (!String.IsNullOrEmpty(LastMessageReceived))
            {
                actions.Add(new DisplayStringAction("View Last Message Received", "Allows you to see the last message that was received on this interface", this.LastMessageReceived));
            }

            return actions.ToArray();
        }

        /// <summary>
        /// Persists the whole entity through this instance's DynamicORM; the Enable and Disable
        /// actions call it right after changing Enabled.
        /// </summary>
        internal void Store()
        {
            dynORM.Store(this);
        }
    }
}
