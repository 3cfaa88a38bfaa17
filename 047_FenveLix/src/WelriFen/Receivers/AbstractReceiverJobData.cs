/*
 * Abstract job-data base for receivers that adds a name, a description, a folder id and an enabled
 * flag to AbstractJobData. Name and Description raise change notifications when set. The
 * two-argument constructor binds the context provider and folder, while the parameterless one
 * leaves them unset.
 */
using System;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.ServiceLayer.Services.ScheduledJob.Jobs;
using TorveNor.Design.Properties.Attributes;
using System.ComponentModel;
using TorveNor.Design.Properties;
using System.Xml.Serialization;
using TorveNor.Utilities;
using TorveNor.Utilities.validation.Rules;

namespace WelriFen.Receivers
{
    public abstract class AbstractReceiverJobData : AbstractJobData
    {
        private string name;
        private string description;
        /// <summary>
        /// New job data starts enabled unless Enabled is set otherwise.
        /// </summary>
        private bool enabled = true;

        protected AbstractReceiverJobData() :base()
        {
        }

        protected AbstractReceiverJobData(CompositeContextProvider provider, string folderId) : base()
        {
            this.Provider = provider;
            this.FolderId = folderId;
        }

        [EmptyStringRule]
        [PropertyClassification(new string[] { "Configuration" }, "Name", 0)]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }

        [LongTextPropertyEditor]
        [PropertyClassification(new string[] { "Configuration" }, "Description", 1)]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
                OnPropertyChanged("Description");
            }
        }

        [PropertyHidden]
        public string FolderId { get; set; }

        [PropertyClassification(new string[] { "Configuration" }, "Enabled", 2)]
        public Boolean Enabled
        {
            get
            {
                return enabled;
            }
            // Unlike Name and Description, this setter raises no OnPropertyChanged notification,
            // so listeners are not told when the flag changes.
            set
            {
                this.enabled = value;
            }
        }



    }
}
